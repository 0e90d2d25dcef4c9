using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using Android.OS;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.ScopeMobile;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid;
using Keysight.TelleTra.Viewer.ViewModels;
using ScopeSim;
using Xunit;

namespace TelleTraViewer.Tests
{
    // The scope build's home (ScopeMobileHome) in the viewer's helper, as the app config "HomeClass" makes it:
    // an instrument address runs the Scope in this process; an unknown model gives the home's own message.
    public class ScopeMobileHomeTests
    {
        private class Shell : GenMViewerHelper.IGenMViewerDelegate
        {
            public void MAppShowApp(int popTo, KfMApp appToShow, bool pushApp) { appToShow.LayoutView(new RectangleF(0, 0, 1280, 800)); }
            public bool MAppPushApprover(ArgMap pluginMap) { return true; }
            public bool MAppPopApprover() { return true; }
            public void MAppSetTitle(string title) { }
            public void MAppSetOrientation(string orientation) { }
            public void MAppSetBackLabel(string backLabel) { }
        }

        [Fact]
        public void InstrumentAddress_RunsScopeWithLiveTraces_UnknownModelShowsHomeMessage()
        {
            TestViewer.StartPlatform();
            var helper = new GenMViewerHelper(new Shell());
            var home = new ScopeMobileHome();
            helper.homeMApp = home;
            home.MAppInit(new ArgMap { { "IMAppInit_cm", CommunicationManager.Instance }, { "IMAppInit_appControl", helper } });
            helper.PushMApp(home.MAppInfo);
            helper.SetSplashScreenFinished();
            helper.OnStart();
            helper.OnResume();
            Assert.True(Pump(() => helper.CurrentApp != null && helper.CurrentApp.GuiResources.FindById(null, "instAddr") != null), "home screen");
            string homePath = helper.CurrentApp.Path;

            using (var sim = new ScopeSimServer("DSO-X 3034A"))
            {
                string address = "127.0.0.1:" + sim.Start(0);
                Connect(homePath, address);
                Assert.True(Pump(() => helper.CurrentApp.Name == "Scope-" + address), "Scope pushed: " + helper.CurrentApp.Name);
                var traces = TestViewer.Nodes(helper.CurrentApp.GuiResources.ViewConfig).Select(n => (n.Get("view") as IKfComponent)?.Model as KfTraceModel)
                    .Where(t => t != null).ToList();
                Assert.True(Pump(() => traces.Any(t => t.TraceData.Count() > 0)), "traces from the simulated scope");
                helper.PopMApp(-1);
            }

            using (var sim = new ScopeSimServer("XYZ 1000"))
            {
                string address = "127.0.0.1:" + sim.Start(0);
                Connect(homePath, address);
                Assert.True(Pump(() => StatusText(helper.CurrentApp).Contains("'XYZ 1000'")), "status: " + StatusText(helper.CurrentApp));
                Assert.Contains(address, StatusText(helper.CurrentApp));
            }
            helper.OnDestroy();
        }

        private static void Connect(string homePath, string address)
        {
            Set(homePath, "connectMethod", "instrument");
            Set(homePath, "instAddrBox", address);
            Set(homePath, "connectButt", true);
        }

        // What the home's views send: SetProperties on the home plug-in.
        private static void Set(string path, string name, object value)
        {
            using (var done = new ManualResetEvent(false))
            {
                CommunicationManager.Instance.Call(path, null, "SetProperties", new ArgMap { { name, new ArgMap { { "value", value } } } },
                    r => done.Set(), e => done.Set(), 5000);
                Assert.True(done.WaitOne(6000), "SetProperties " + name);
            }
        }

        private static string StatusText(KfMApp home)
        {
            return ((KfLabelModel)((IKfComponent)home.GuiResources.FindById(null, "status")["view"]).Model).Text ?? "";
        }

        private static bool Pump(Func<bool> condition)
        {
            return TestViewer.WaitUntil(() =>
            {
                Looper.MainLooper.RunPending();
                return condition();
            }, 20000);
        }
    }
}
