/*
 * Checks that a trace's yPerDiv and xPerDiv bindings follow the plug-in's scalar parameters. One
 * parameter is changed while the test confirms the other axis keeps its value.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class TraceScaleTests
    {
        // The Scope GUI binds a trace's yPerDiv/xPerDiv to the channel's V/div and the time/div: a change published by
        // the plug-in becomes the trace's scale (TraceModel.OnSetAttributes -> TraceSettings.SetAttributes).
        [Fact]
        public void VoltPerDivChange_ShowsInTheTraceScale()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip("res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Trace id='@+id/trace' value='{remote trace}' yPerDiv='{remote vdiv}' xPerDiv='{remote tdiv}' width='match_parent' height='200'/></VPanel>");
            var vdiv = new ScalarParameter<float>("vdiv") { Value = 5f };
            var tdiv = new ScalarParameter<float>("tdiv") { Value = 0.001f };
            var trace = new NumericVectorParameter<float>("trace") { Value = new float[] { 1, 2, 3, 4 } };
            var plugin = new MPlugin();
            plugin.Initialize("TraceScaleTestPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(vdiv).RegisterParameter(tdiv).RegisterParameter(trace);
            plugin.Start();
            var app = new KfMApp(new ArgMap { { "name", "TraceScaleTestPlugin" }, { "path", "//" + CommunicationManager.Instance.LocalNodeId + "/i/TraceScaleTestPlugin" } }, null);
            try
            {
                app.Load();
                var model = (KfTraceModel)((KfTraceView)app.GuiResources.FindById(null, "trace")["view"]).Model;
                // The initial 5 V/div and 0.001 s/div must reach MAppSettings, the scale the
                // plug-in sets, before anything is changed.
                Assert.True(TestViewer.WaitUntil(() => model.MAppSettings.Y.PerDiv == 5 && model.MAppSettings.X.PerDiv == 0.001f), "y/div " + model.MAppSettings.Y.PerDiv);

                // Only vdiv changes, so the Y per-div follows it while the X per-div, checked
                // next, stays at 0.001.
                vdiv.Value = 0.2f;
                Assert.True(TestViewer.WaitUntil(() => model.MAppSettings.Y.PerDiv == 0.2f), "y/div " + model.MAppSettings.Y.PerDiv);
                // This exact float compare works because the same 0.001f literal was set and
                // nothing has changed it.
                Assert.Equal(0.001f, model.MAppSettings.X.PerDiv);
            }
            finally
            {
                app.Close();
                plugin.Close();
            }
        }
    }
}
