using System;
using System.Drawing;
using System.Linq;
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
        // Touches on a trace (as its view hands them to the TouchController) zoom and pan its view scale and move its marker;
        // the new per-div values, the view scale and the marker's value reach the plug-in.
        [Fact]
        public void TraceTouches_ZoomPanAndMoveMarker_ReachThePlugin()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip("res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Trace id='@+id/trace' value='{remote trace}' xPerDiv='{remote xdiv}' yPerDiv='{remote ydiv}' autoScaleMode='Settings' width='match_parent' height='400'>" +
                "<Marker kind='yline' text='M' traceNumber='1' showValue='true' canMove='true' value='{remote mark}' /></Trace></VPanel>");
            var data = Enumerable.Range(0, 1000).Select(i => (float)(3 * Math.Sin(i / 40.0))).ToArray();
            var trace = new NumericVectorParameter<float>("trace") { Value = data }.SetXMetadata("start", 0.0).SetXMetadata("delta", 1e-5);
            var xdiv = new ScalarParameter<double>("xdiv") { Value = 1e-3 };
            var ydiv = new ScalarParameter<double>("ydiv") { Value = 1.0 };
            var mark = new ScalarParameter<double>("mark") { Value = 9.9e37 };
            ArgMap viewScale = null;
            var plugin = new MPlugin();
            plugin.Initialize("TraceTouchPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(trace).RegisterParameter(xdiv).RegisterParameter(ydiv).RegisterParameter(mark);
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
                var touch = new TouchController(160, 160);
                model.TouchController = touch;
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && model.TraceData.Count() > 0 && model.Resources.TraceSize.GraphBoundsTouch.Width > 1 && viewScale != null));
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && model.DrawConfig != null));
                Action frame = () => Frame(app, view);
                RectangleF g = model.Resources.TraceSize.GraphBoundsTouch;
                int cx = (int)(g.Left + g.Width / 2), cy = (int)(g.Top + g.Height / 2);

                // Two fingers spreading to twice their distance across: X per div halves.
                double x0 = model.ActiveSettings.X.PerDiv, y0 = model.ActiveSettings.Y.PerDiv;
                Gesture(touch, frame, new[] { cx - 50, cy, cx + 50, cy }, new[] { cx - 100, cy, cx + 100, cy });
                Assert.True(TestViewer.WaitUntil(() => Math.Abs(xdiv.Value - x0 / 2) < x0 * 1e-3), "xdiv " + xdiv.Value + " from " + x0);
                // Up and down: Y per div halves.
                Gesture(touch, frame, new[] { cx, cy - 40, cx, cy + 40 }, new[] { cx, cy - 80, cx, cy + 80 });
                Assert.True(TestViewer.WaitUntil(() => Math.Abs(ydiv.Value - y0 / 2) < y0 * 1e-3), "ydiv " + ydiv.Value + " from " + y0);

                // The plug-in's new per div comes back and sets the view to it; then:
                Assert.True(TestViewer.WaitUntil(() => Frame(app, view) && Math.Abs(model.MAppSettings.Y.PerDiv - y0 / 2) < y0 * 1e-3 && Math.Abs(model.ActiveSettings.X.PerDiv - x0 / 2) < x0 * 1e-3));
                System.Threading.Thread.Sleep(300);
                frame();
                // One finger sliding left by a quarter of the graph pans the view right by a quarter of its width.
                double start = model.ActiveSettings.X.Start, width = 10 * model.ActiveSettings.X.PerDiv;
                Gesture(touch, frame, new[] { cx, cy }, new[] { cx - (int)(g.Width / 4), cy });
                Assert.True(TestViewer.WaitUntil(() => viewScale != null && Math.Abs(viewScale.GetFloat64("x|min") - (start + width / 4)) < width * 0.01),
                    "view min " + viewScale?.GetFloat64("x|min") + " from " + start);

                // The marker shows the value once the plug-in gives one; tapped and dragged down by one division it sends
                // its value less one division.
                var marker = model.Resources.TraceMarkers.Single();
                Assert.False(marker.IsEnabled);
                mark.Value = 1.0;
                plugin.PublishParameters();
                Assert.True(TestViewer.WaitUntil(() => marker.IsEnabled && marker.MarkerString.Trim() == "1.000"), marker.MarkerString);
                double perDiv = model.ActiveSettings.Y.PerDiv;
                int my = (int)model.YPixForValue(1.0);
                touch.HandleStartEvent(new[] { cx, my }, 0);
                touch.HandleEndEvent(50);
                Gesture(touch, frame, new[] { cx, my }, new[] { cx, my + (int)(g.Height / 8) });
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
            app.LayoutView(new RectangleF(0, 0, 800, 480));
            Android.OS.Looper.MainLooper.RunPending();
            view.OnDrawFrame(null);
            return true;
        }

        // Touch down, four moves with a frame after each (the trace takes the next move once it has drawn), touch up.
        private static void Gesture(TouchController touch, Action frame, int[] from, int[] to)
        {
            long t = Environment.TickCount64;
            touch.HandleStartEvent(from, t);
            for (int i = 1; i <= 4; i++)
            {
                var p = from.Select((v, k) => v + (to[k] - v) * i / 4).ToArray();
                touch.HandleMoveEvent(p, t + 20 * i);
                System.Threading.Thread.Sleep(30);
                frame();
            }
            System.Threading.Thread.Sleep(30);
            frame();
            touch.HandleEndEvent(t + 120);
            System.Threading.Thread.Sleep(30);
            frame();
        }
    }
}
