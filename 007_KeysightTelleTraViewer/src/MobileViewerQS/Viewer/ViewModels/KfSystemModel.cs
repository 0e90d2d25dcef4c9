/*
 * Handles system-level attributes for the viewer app. Static bindings take screenshots, capture an
 * image whose bytes are published as "onCreateImage", set the exit prompt text and background
 * running, and save a background image. OnSetAttributes also forwards every other string
 * attribute, after ParseString, to the app's UpdateSystemAttribues.
 */
using Keysight.CommunicationsFabric.Protocol;

using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Threading;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfSystemModel : KfModel
    {
        private readonly ArgMap _settings = new ArgMap();
        private readonly ISet<string> _pubNames = new HashSet<string>();

        static KfSystemModel()
        {
            // The flag is reset to false before the capture is queued, and the 250 ms sleep blocks
            // the calling thread before QueuePostLayoutAction runs.
            BindAttribute<KfSystemModel>("takeScreenshot", (m, val) => { if (CFConvert.ToBool(val)) { m.DatumHandler.SetValue("takeScreenshot", false); Thread.Sleep(250); m.GuiResources.QueuePostLayoutAction(() => { Platform.Instance.SaveScreenshot(true); }); } });
            BindAttribute<KfSystemModel>("createImage", (m, val) => { if (CFConvert.ToBool(val)) { Thread.Sleep(250); m.GuiResources.QueuePostLayoutAction(() => 
                                                        { var sm = new MemoryStream();
                                                          // CreateScreenshot fills the stream, and its bytes
                                                          // are published only from the completion callback.
                                                          Platform.Instance.CreateScreenshot(sm, () => { m.DatumHandler.SetValue("onCreateImage", sm.ToArray()); }); }); } });
            BindAttribute<KfSystemModel>("exitPrompt", (m, val) => m.GuiResources.MApp.ExitPrompt = m.GuiResources.ParseString(CFConvert.ToString(val)));
            BindAttribute<KfSystemModel>("runInBackground", (m, val) => m.GuiResources.MApp.RunInBackground = CFConvert.ToBool(val));
            BindAttribute<KfSystemModel>("saveImage", (m, val) => { KfBackground bg = m.GuiResources.GetBackground(val); if (bg != null && bg.IsImage) Platform.Instance.SaveImage(bg.Image); });
        }

        protected override void OnSetAttributes(ArgMap attrs)
        {
            base.OnSetAttributes(attrs);
            // Only attributes with a string value are copied, each passed through ParseString;
            // non-string values are dropped.
            var temp = new ArgMap();
            foreach (var kvp in attrs)
            {
                var s = attrs.GetString(kvp.Key);
                if (s != null)
                {
                    temp[kvp.Key] = GuiResources.ParseString(s);
                }
            }
            // Bookkeeping keys are removed so that only real settings reach the app; if none
            // remain, the app is not called.
            temp.Remove("sourceId");
            temp.Remove("pubId");
            temp.Remove("timestamp");
            temp.Remove("pubLocal");
            temp.Remove("error");
            if (temp.Count == 0) return;
            KfMApp app = GuiResources.MApp;
            if (app != null)
            {
                app.UpdateSystemAttribues(temp);
            }
	}
    }
}
