using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class GuiBindingTests
    {
        [Fact]
        public void GuiResources_ReadsGuiFileIntoViewsBoundToParameters()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip(
                "res/layout/main_shell.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Label id='@+id/title' text='@string/Title' width='match_parent' height='20'/>" +
                "<Label id='@+id/vdiv' text='{remote /Channel1/VoltPerDiv, path=value}' width='match_parent' height='20'/>" +
                "</VPanel>",
                "res/values/strings.xml", "<resources><string name='Title'>Scope</string></resources>");
            var gui = new GuiResources(GuiXmlHelpers.GetArgMapFromZip(zip), new ArgMap { { "mapp1", "//node/i/Scope" } });
            gui.CreateViews(null);

            Assert.IsType<KfPanelView>(gui.RootView);
            ArgMap title = gui.FindById(null, "title");
            Assert.Equal("Scope", ((KfLabelModel)((KfLabelView)title["view"]).Model).Text);

            ArgMap vdiv = gui.FindById(null, "vdiv");
            Assert.IsType<KfLabelView>(vdiv["view"]);
            ArgMap binding = Assert.Single(vdiv.GetList<ArgMap>("sourceList"));
            Assert.Equal("remote", binding.GetString("type"));
            Assert.Equal("text", binding.GetString("name"));
            Assert.Equal("/Channel1/VoltPerDiv", binding.GetString("propertyname"));
            Assert.Equal("//node/i/Scope", binding.GetString("mapp"));
        }

        [Fact]
        public void KfMApp_ShowsPluginValuesTracesAndSendsTapsBack()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip(
                "res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Label id='@+id/vdiv' text='{remote vdiv}' width='match_parent' height='20'/>" +
                "<Button id='@+id/run' text='Run' wireChoices='true' value='{remote run}' width='match_parent' height='20'/>" +
                "<Trace id='@+id/trace' value='{remote trace}' width='match_parent' height='200'/>" +
                "</VPanel>");
            var vdiv = new ScalarParameter<double>("vdiv") { Value = 0.5 };
            var run = new ScalarParameter<bool>("run") { Value = false };
            bool? runSent = null;
            run.OnParameterChanged += (s, e) => runSent = run.Value;
            var trace = new NumericVectorParameter<float>("trace") { Value = new float[] { 1, 2, 3, 4 } };
            var plugin = new MPlugin();
            plugin.Initialize("ViewerTestPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(vdiv).RegisterParameter(run).RegisterParameter(trace);
            plugin.Start();
            var app = new KfMApp(new ArgMap { { "name", "ViewerTestPlugin" }, { "path", "//" + CommunicationManager.Instance.LocalNodeId + "/i/ViewerTestPlugin" } }, null);
            try
            {
                app.Load();
                var label = (KfLabelModel)((KfLabelView)app.GuiResources.FindById(null, "vdiv")["view"]).Model;
                Assert.True(TestViewer.WaitUntil(() => label.Text == "0.5"), "label text: " + label.Text);

                var traceModel = (KfTraceModel)((KfTraceView)app.GuiResources.FindById(null, "trace")["view"]).Model;
                Assert.True(TestViewer.WaitUntil(() => traceModel.TraceData.Count() == 4), "trace points: " + traceModel.TraceData.Count());

                KfModel button = ((KfButtonView)app.GuiResources.FindById(null, "run")["view"]).Model;
                button.StartTouch();
                button.FinishTouch(true);
                Assert.True(TestViewer.WaitUntil(() => runSent == true));
            }
            finally
            {
                app.Close();
                plugin.Close();
            }
        }
    }
}
