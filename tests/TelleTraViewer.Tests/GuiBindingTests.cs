/*
 * Builds GUI zips in memory and checks how the viewer turns them into views and bindings. The
 * first test loads a zip straight into GuiResources. The other tests pair an MPlugin, which serves
 * the zip and its parameters, with a KfMApp that loads that plug-in's GUI by path. Values then
 * move both ways between the two: the keypad sends typed numbers to a parameter, and a published
 * image byte array turns into a bitmap in the image model. Each plug-in test closes the app before
 * the plug-in, in a finally block.
 */
using Android.Graphics.Drawables;
using System.Threading;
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
            // The second map supplies mapp1, and the remote binding below comes out with this path
            // as its mapp, although the XML names no mapp.
            var gui = new GuiResources(GuiXmlHelpers.GetArgMapFromZip(zip), new ArgMap { { "mapp1", "//node/i/Scope" } });
            // Views exist only after CreateViews, so FindById and RootView must come after this
            // call.
            gui.CreateViews(null);

            Assert.IsType<KfPanelView>(gui.RootView);
            ArgMap title = gui.FindById(null, "title");
            // The label's @string/Title is looked up in res/values/strings.xml, so its text is the
            // string's content, Scope, not the key.
            Assert.Equal("Scope", ((KfLabelModel)((KfLabelView)title["view"]).Model).Text);

            ArgMap vdiv = gui.FindById(null, "vdiv");
            Assert.IsType<KfLabelView>(vdiv["view"]);
            // Exactly one binding is expected for the label: the braces in its text attribute. The
            // title label's @string reference is not a binding.
            ArgMap binding = Assert.Single(vdiv.GetList<ArgMap>("sourceList"));
            Assert.Equal("remote", binding.GetString("type"));
            // The binding's name is the attribute that holds the braces (text). propertyname is
            // the parameter path written after remote.
            Assert.Equal("text", binding.GetString("name"));
            Assert.Equal("/Channel1/VoltPerDiv", binding.GetString("propertyname"));
            Assert.Equal("//node/i/Scope", binding.GetString("mapp"));
        }

        [Fact]
        public void NumericKeypad_EntersAValueIntoABoundNumberBox()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip("res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'>" +
                "<Number id='@+id/vdiv' value='{remote vdiv}' units='V' width='match_parent' height='40'/>" +
                "<Number id='@+id/day' value='{remote day}' dataType='date' width='match_parent' height='40'/></VPanel>");
            var vdiv = new ScalarParameter<double>("vdiv") { Value = 1.0 };
            var day = new ScalarParameter<double>("day") { Value = 1.7e9 };
            var plugin = new MPlugin();
            // The plug-in serves the GUI from guiZipBytes. The app's path below must end in this
            // same plug-in name for Load to find it.
            plugin.Initialize("KeypadTestPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(vdiv).RegisterParameter(day);
            plugin.Start();
            var app = new KfMApp(new ArgMap { { "name", "KeypadTestPlugin" }, { "path", "//" + CommunicationManager.Instance.LocalNodeId + "/i/KeypadTestPlugin" } }, null);
            try
            {
                app.Load();
                var box = (KfNumberBoxModel)((KfNumberBoxView)app.GuiResources.FindById(null, "vdiv")["view"]).Model;
                // The parameter's value reaches the box asynchronously after Load, so the test
                // polls instead of reading it at once.
                Assert.True(TestViewer.WaitUntil(() => box.NumericValue == 1.0));
                // The keypad container is not in the layout XML above, yet it is found under the
                // id NKContainer. It must be hidden after Done.
                KfModel container = ((IKfComponent)app.GuiResources.FindById(null, "NKContainer")["view"]).Model;

                // Keys 0, dot and 2 build the text 0.2. Done sends it to the parameter and closes
                // the keypad.
                Enter(box, 0, KfNumericKeypadModel.KEY_DOT, 2, KfNumericKeypadModel.KEY_DONE);   // "0.2"
                Assert.True(TestViewer.WaitUntil(() => vdiv.Value == 0.2), "vdiv " + vdiv.Value);
                Assert.False(container.IsVisible);

                // Back takes the last digit, +/- the sign, a second dot is ignored; Cancel keeps the value.
                Enter(box, 1, 2, KfNumericKeypadModel.KEY_BACK, 5, KfNumericKeypadModel.KEY_DOT, KfNumericKeypadModel.KEY_DOT, 5, KfNumericKeypadModel.KEY_PLUS_MINUS, KfNumericKeypadModel.KEY_DONE);
                // Trace of the keys: 1, 2 gives 12; Back leaves 1; 5 gives 15; dot gives 15.; the
                // second dot is dropped; 5 gives 15.5; plus/minus gives -15.5.
                Assert.True(TestViewer.WaitUntil(() => vdiv.Value == -15.5 && box.NumericValue == -15.5), "vdiv " + vdiv.Value);
                Enter(box, 9, KfNumericKeypadModel.KEY_CANCEL);
                // A fixed wait gives any value the Cancel wrongly sent time to arrive before the
                // assert checks that -15.5 is unchanged.
                Thread.Sleep(200);
                Assert.Equal(-15.5, vdiv.Value);

                // A date (yyyy-MM-dd) typed with day 00 becomes the month's first day.
                var dayBox = (KfNumberBoxModel)((KfNumberBoxView)app.GuiResources.FindById(null, "day")["view"]).Model;
                Assert.True(TestViewer.WaitUntil(() => dayBox.NumericValue == 1.7e9));
                // The digits 20240500 read as 2024-05-00, and day 00 is expected to land on 1 May
                // 2024 as seconds since the Unix epoch.
                Enter(dayBox, 2, 0, 2, 4, 0, 5, 0, 0, KfNumericKeypadModel.KEY_DONE);
                long may1st = new System.DateTimeOffset(new System.DateTime(2024, 5, 1)).ToUnixTimeSeconds();
                // The two-day tolerance means the test doesn't depend on the exact time of day or
                // time zone the viewer uses for the date.
                Assert.True(TestViewer.WaitUntil(() => System.Math.Abs(day.Value - may1st) < 2 * 86400), "day " + day.Value);
            }
            finally
            {
                app.Close();
                plugin.Close();
            }
        }

        // A tap opens the keypad; its keys publish their codes on the local topic NK_Button_.
        private static void Enter(KfModel numberBox, params int[] keys)
        {
            // A touch start followed by a finished touch counts as a tap, which opens the keypad
            // for this box.
            numberBox.StartTouch();
            numberBox.FinishTouch(true);
            foreach (int key in keys)
            {
                // Each key is sent as its own message on the local topic, with the key code under
                // value.
                CommunicationManager.Instance.PublishLocal("NK_Button_", new ArgMap { { "value", key } });
            }
        }

        // The Scope GUI's Image shows the scope's screen from /Screen/Capture: nothing until the plug-in publishes an
        // image, then the PNG (here its header: 7 x 5 pixels).
        [Fact]
        public void RemoteImage_ShowsThePublishedPng()
        {
            TestViewer.StartPlatform();
            byte[] zip = TestViewer.Zip("res/layout/main.xml",
                "<VPanel width='match_parent' height='match_parent'><Image id='@+id/img' image='{remote shot}' width='100' height='100'/></VPanel>");
            var shot = new ScalarParameter<byte[]>("shot");
            var plugin = new MPlugin();
            plugin.Initialize("ImageBindingTestPlugin", null, new ArgMap { { "guiZipBytes", zip } }, CommunicationManager.Instance);
            plugin.RegisterParameter(shot);
            plugin.Start();
            var app = new KfMApp(new ArgMap { { "name", "ImageBindingTestPlugin" }, { "path", "//" + CommunicationManager.Instance.LocalNodeId + "/i/ImageBindingTestPlugin" } }, null);
            try
            {
                app.Load();
                var model = (KfImageModel)((KfImageView)app.GuiResources.FindById(null, "img")["view"]).Model;
                // The bound parameter has no value yet, so the image model holds no image.
                Assert.Null(model.Image);

                shot.Value = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 7, 0, 0, 0, 5, 8, 2, 0, 0, 0 };
                // PublishParameters pushes the new byte array to the viewer.
                plugin.PublishParameters();
                // Before the image arrives, model.Image is null and the cast chain throws;
                // WaitUntil counts that as not yet.
                Assert.True(TestViewer.WaitUntil(() => ((BitmapDrawable)model.Image.Image).Bitmap.Width == 7));
            }
            finally
            {
                app.Close();
                plugin.Close();
            }
        }
    }
}
