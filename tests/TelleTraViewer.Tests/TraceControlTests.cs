using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class TraceControlTests
    {
        [Fact]
        public void TouchController_TurnsTouchesIntoTapsSlidesAndPinches()
        {
            var touch = new TouchController(160, 160);
            touch.SetDoubleTapEnable(true);
            var events = new List<string>();
            TouchInfo moved = null;
            touch.OnSingleTapTouch += (s, e) => events.Add("tap");
            touch.OnDoubleTapTouch += (s, e) => events.Add("double");
            touch.OnMoveTouch += (s, e) => moved = e.TouchInfo;

            touch.HandleStartEvent(new[] { 100, 100 }, 0);
            touch.HandleEndEvent(80);
            touch.HandleStartEvent(new[] { 100, 100 }, 200);
            touch.HandleEndEvent(260);
            Assert.Equal(new[] { "tap", "double" }, events);

            // A slide past the tap threshold is a pan, not a tap.
            touch.HandleStartEvent(new[] { 100, 100 }, 1000);
            touch.HandleMoveEvent(new[] { 160, 110 }, 1050);
            touch.HandleEndEvent(1100);
            Assert.Equal(2, events.Count);
            Assert.Equal(TouchType.T_SLIDE_X, moved.touchType);
            Assert.Equal(60, moved.dxTotal);
            Assert.Equal(10, moved.dyTotal);
            Assert.False(moved.isScaled());

            // Two fingers spreading horizontally zoom X by the ratio of their distances.
            touch.HandleStartEvent(new[] { 100, 100, 200, 100 }, 2000);
            touch.HandleMoveEvent(new[] { 50, 100, 250, 100 }, 2050);
            Assert.Equal(TouchType.T_PINCH_X, moved.touchType);
            Assert.Equal(2.0, moved.xScale, 3);
            Assert.Equal(1.0, moved.yScale, 3);
            Assert.Equal(150, moved.x);
        }

        [Fact]
        public void TraceMarker_ReadsOutItsValueAndHidesScpiUndefined()
        {
            var marker = new KfTraceMarkerModel();
            marker.SetAttributes(new ArgMap { { "visibility", "visible" }, { "value", 0.0025 } });
            Assert.Equal(0.0025, marker.Value, 6);
            Assert.Equal("2.500m", marker.MarkerString.Replace(" ", ""));
            Assert.True(marker.IsEnabled);

            marker.SetAttributes(new ArgMap { { "value", 9.91e37 } });
            Assert.False(marker.IsEnabled);
        }

        [Fact]
        public void MathModel_PublishesItsEquationsResult()
        {
            var math = new KfMathModel();
            var datumHandler = new DatumHandler(math);
            math.SetDatumHandler(datumHandler);
            datumHandler.AddDatum(null, "value", "test_math_y", new ArgMap { { "type", "local" }, { "name", "y" }, { "propertyname", "test_math_y" } });
            double result = double.NaN;
            CommunicationManager.Instance.AddLocalSubscriber("test_math_y", (topic, payload) => result = CFConvert.ToFloat64(payload.Get("value")));

            math.SetAttributes(new ArgMap { { "eq", "y = a * 2 + b" }, { "a", 3.0 }, { "b", 1.0 } });
            Assert.True(TestViewer.WaitUntil(() => result == 7.0), "y = " + result);
            math.SetAttributes(new ArgMap { { "a", 10.0 } });
            Assert.True(TestViewer.WaitUntil(() => result == 21.0), "y = " + result);

            // With parentheses the equations part at ';'; a comparison gives a bool.
            object big = null;
            datumHandler.AddDatum(null, "value", "test_math_big", new ArgMap { { "type", "local" }, { "name", "big" }, { "propertyname", "test_math_big" } });
            CommunicationManager.Instance.AddLocalSubscriber("test_math_big", (topic, payload) => big = payload.Get("value|value"));
            math.SetAttributes(new ArgMap { { "eq", "y = (a + b) * 2; big = a > b" }, { "b", 12.0 } });
            Assert.True(TestViewer.WaitUntil(() => result == 44.0 && false.Equals(big)), "y = " + result + ", big = " + big);
        }
    }
}
