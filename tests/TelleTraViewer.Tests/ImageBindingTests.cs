using Android.Graphics.Drawables;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class ImageBindingTests
    {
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
                Assert.Null(model.Image);

                shot.Value = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52, 0, 0, 0, 7, 0, 0, 0, 5, 8, 2, 0, 0, 0 };
                plugin.PublishParameters();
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
