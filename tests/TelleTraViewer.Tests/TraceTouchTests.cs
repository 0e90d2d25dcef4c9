using System;
using System.Drawing;
using System.Linq;
using Android.Views;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class TraceTouchTests
    {
        // Touches on a trace (touch events through its view, which hands them to its TouchController) zoom and pan its view
        // scale and move its marker;
        // the new per-div values, the view scale and the marker's value reach the plug-in.
        [Fact]
        public void TraceTouches_ZoomPanAndMoveMarker_ReachThePlugin()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip("res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Trace id='@+id/trace' value='{remote trace}' xPerDiv='{remote xdiv}' yPerDiv='{remote ydiv}' autoScaleMode='Settings' width='match_parent' height='400'>" +
                "<Marker kind='yline' text='M' traceNumber='1' showValue='true' canMove='true' value='{remote mark}' /></Trace></VPanel>");
            // 1000 samples of amplitude 3. With a delta of 1e-5 the trace spans 10 ms, which is
            // ten divisions at the initial xdiv of 1e-3.
            var data = Enumerable.Range(0, 1000).Select(i => (float)(3 * Math.Sin(i / 40.0))).ToArray();
            var trace = new NumericVectorParameter<float>("trace") { Value = data }.SetXMetadata("start", 0.0).SetXMetadata("delta", 1e-5);
            var xdiv = new ScalarParameter<double>("xdiv") { Value = 1e-3 };
            var ydiv = new ScalarParameter<double>("ydiv") { Value = 1.0 };
            // The marker stays disabled while mark holds this value, as asserted before mark is
            // set to 1.0.
            var mark = new ScalarParameter<double>("mark") { Value = 9.9e37 };
            ArgMap viewScale = null;
            var plugin = new MPlugin();
            plugin.Initialize("TraceTouchPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(trace).RegisterParameter(xdiv).RegisterParameter(ydiv).RegisterParameter(mark);
            // This keeps the viewScale last published with the trace. It stays null until the
            // first publish, which the first wait requires.
            plugin.ParametersChanged += (s, e) =>
            {
                foreach (var p in e.Parameters.Where(p => p.Name == "trace"))
                    viewScale = (p.GetMetadata("value|viewScale") as ArgMap)?.DeepClone();
            };
            plugin.Start();
            var app = new KfMApp(new ArgMap { { "name", "TraceTouchPlugin" }, { "path", "//" + CommunicationManager.Instance.LocalNodeId + "/i/TraceTouchPlugin" } }, null);
            try
            {
                app.Load();
                var view = (KfTraceView)app.GuiResources.FindById(null, "trace")["view"];
                var model = (KfTraceModel)view.Model;
                // Frame runs inside the condition, so every poll lays out and draws. The touch
                // bounds have a width only after a layout.
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && model.TraceData.Count() > 0 && model.Resources.TraceSize.GraphBoundsTouch.Width > 1 && viewScale != null));
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && model.DrawConfig != null));
                Action frame = () => Frame(app, view);
                // g is read once, and every gesture below assumes the touch bounds stay the same.
                RectangleF g = model.Resources.TraceSize.GraphBoundsTouch;
                int cx = (int)(g.Left + g.Width / 2), cy = (int)(g.Top + g.Height / 2);

                // Two fingers spreading to twice their distance across: X per div halves.
                double x0 = model.ActiveSettings.X.PerDiv, y0 = model.ActiveSettings.Y.PerDiv;
                // The fingers start 100 px apart and end 200 px apart. The distance doubles, so X
                // per div must reach x0/2, within 0.1% of x0.
                Gesture(view, frame, new[] { cx - 50, cy, cx + 50, cy }, new[] { cx - 100, cy, cx + 100, cy });
                Assert.True(TestViewer.WaitUntil(() => Math.Abs(xdiv.Value - x0 / 2) < x0 * 1e-3), "xdiv " + xdiv.Value + " from " + x0);
                // Up and down: Y per div halves.
                Gesture(view, frame, new[] { cx, cy - 40, cx, cy + 40 }, new[] { cx, cy - 80, cx, cy + 80 });
                Assert.True(TestViewer.WaitUntil(() => Math.Abs(ydiv.Value - y0 / 2) < y0 * 1e-3), "ydiv " + ydiv.Value + " from " + y0);

                // The plug-in's new per div comes back and sets the view to it; then:
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && Math.Abs(model.MAppSettings.Y.PerDiv - y0 / 2) < y0 * 1e-3 && Math.Abs(model.ActiveSettings.X.PerDiv - x0 / 2) < x0 * 1e-3));
                System.Threading.Thread.Sleep(300);
                frame();
                // One finger sliding left by a quarter of the graph pans the view right by a quarter of its width.
                double start = model.ActiveSettings.X.Start, width = 10 * model.ActiveSettings.X.PerDiv;
                Gesture(view, frame, new[] { cx, cy }, new[] { cx - (int)(g.Width / 4), cy });
                Assert.True(TestViewer.WaitUntil(() => viewScale != null && Math.Abs(viewScale.GetFloat64("x|min") - (start + width / 4)) < width * 0.01),
                    "view min " + viewScale?.GetFloat64("x|min") + " from " + start);

                // The marker shows the value once the plug-in gives one; tapped and dragged down by one division it sends
                // its value less one division.
                var marker = model.Resources.TraceMarkers.Single();
                Assert.False(marker.IsEnabled);
                mark.Value = 1.0;
                // This publishes mark's new value to the viewer. The marker is enabled only once a
                // value arrives.
                plugin.PublishParameters();
                Assert.True(TestViewer.WaitUntil(() => marker.IsEnabled && marker.MarkerString.Trim() == "1.000"), marker.MarkerString);
                double perDiv = model.ActiveSettings.Y.PerDiv;
                // my is the pixel row of value 1.0, so the tap lands on the marker line.
                int my = (int)model.YPixForValue(1.0);
                // A Down and Up 50 ms apart on the marker select it before the drag.
                view.DispatchTouchEvent(MotionEvent.Obtain(0, 0, MotionEventActions.Down, cx, my));
                view.DispatchTouchEvent(MotionEvent.Obtain(0, 50, MotionEventActions.Up, cx, my));
                // A slide of one eighth of the graph height is one division, because the graph has
                // 8 vertical divisions. The expected value is 1 - perDiv, within perDiv/40.
                Gesture(view, frame, new[] { cx, my }, new[] { cx, my + (int)(g.Height / 8) });
                Assert.True(TestViewer.WaitUntil(() => Math.Abs(mark.Value - (1.0 - perDiv)) < perDiv / 40), "marker " + mark.Value + ", " + perDiv + " per div");
            }
            finally
            {
                app.Close();
                plugin.Close();
            }
        }

        // A frame as the activity and the trace's GL view make it: layout at the screen size, the main thread's queue, a draw.
        private static bool Frame(KfMApp app, KfTraceView view)
        {
            // Every frame lays out at the same 800 x 480 screen.
            app.LayoutView(new RectangleF(0, 0, 800, 480));
            Android.OS.Looper.MainLooper.RunPending();
            view.OnDrawFrame(null);
            // This always returns true, so a frame can be joined with && inside a wait condition.
            return true;
        }

        // Touch down (a second finger down too when two are given), a move to the start and four moves with a frame after each
        // (the trace takes the next move once it has drawn), the fingers up.
        private static void Gesture(KfTraceView view, Action frame, int[] from, int[] to)
        {
            long t = Environment.TickCount64;
            // at(i) is i/4 of the way from each start coordinate to its end, in integer arithmetic
            // that truncates. For example, 50 to 100 at i=1 gives 50 + 50/4 = 62.
            Func<int, float[]> at = i => from.Select((v, k) => (float)(v + (to[k] - v) * i / 4)).ToArray();
            // Down carries only the first finger's x, y. PointerDown then adds the second finger.
            view.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, at(0).Take(2).ToArray()));
            if (from.Length > 2)
                view.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.PointerDown, at(0)));
            // i = 0 moves to the start position, then four steps follow, 20 ms apart in event
            // time.
            for (int i = 0; i <= 4; i++)
            {
                view.DispatchTouchEvent(MotionEvent.Obtain(t, t + 20 * i, MotionEventActions.Move, at(i)));
                System.Threading.Thread.Sleep(30);
                frame();
            }
            System.Threading.Thread.Sleep(30);
            frame();
            if (from.Length > 2)
                view.DispatchTouchEvent(MotionEvent.Obtain(t, t + 110, MotionEventActions.PointerUp, at(4)));
            view.DispatchTouchEvent(MotionEvent.Obtain(t, t + 120, MotionEventActions.Up, at(4).Take(2).ToArray()));
            System.Threading.Thread.Sleep(30);
            frame();
        }
    }
}
