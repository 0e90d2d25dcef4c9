/*
 * Checks that KfMathModel evaluates its eq attribute with the other attributes as variables and
 * publishes each assigned variable through a DatumHandler to a local topic.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class MathModelTests
    {
        [Fact]
        public void MathModel_PublishesItsEquationsResult()
        {
            var math = new KfMathModel();
            // The model and its DatumHandler refer to each other. SetDatumHandler must run before
            // any datum is added or any attribute is set.
            var datumHandler = new DatumHandler(math);
            math.SetDatumHandler(datumHandler);
            // A local datum named y, with property test_math_y, makes the equation's y appear on
            // the local topic test_math_y.
            datumHandler.AddDatum(null, "value", "test_math_y", new ArgMap { { "type", "local" }, { "name", "y" }, { "propertyname", "test_math_y" } });
            double result = double.NaN;
            CommunicationManager.Instance.AddLocalSubscriber("test_math_y", (topic, payload) => result = CFConvert.ToFloat64(payload.Get("value")));

            // With a 3 and b 1: y = 3 * 2 + 1 = 7.
            math.SetAttributes(new ArgMap { { "eq", "y = a * 2 + b" }, { "a", 3.0 }, { "b", 1.0 } });
            Assert.True(TestViewer.WaitUntil(() => result == 7.0), "y = " + result);
            // Only a changes, and b keeps its earlier 1: y = 10 * 2 + 1 = 21. Attributes persist
            // across SetAttributes calls.
            math.SetAttributes(new ArgMap { { "a", 10.0 } });
            Assert.True(TestViewer.WaitUntil(() => result == 21.0), "y = " + result);

            // With parentheses the equations part at ';'; a comparison gives a bool.
            object big = null;
            datumHandler.AddDatum(null, "value", "test_math_big", new ArgMap { { "type", "local" }, { "name", "big" }, { "propertyname", "test_math_big" } });
            // This payload nests the value one level deeper, so it is read with the path
            // value|value.
            CommunicationManager.Instance.AddLocalSubscriber("test_math_big", (topic, payload) => big = payload.Get("value|value"));
            math.SetAttributes(new ArgMap { { "eq", "y = (a + b) * 2; big = a > b" }, { "b", 12.0 } });
            // With a 10 and b now 12: y = (10 + 12) * 2 = 44, and big = 10 > 12 is false.
            // false.Equals only matches a boxed bool, so a number or string would fail.
            Assert.True(TestViewer.WaitUntil(() => result == 44.0 && false.Equals(big)), "y = " + result + ", big = " + big);
        }
    }
}
