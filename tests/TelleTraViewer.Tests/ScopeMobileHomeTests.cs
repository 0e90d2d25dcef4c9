/*
 * Drives the ScopeMobileHome screen in a GenMViewerHelper with a minimal Shell delegate. It sets
 * the home's properties through SetProperties calls, just as its views do. Then it checks which
 * app the helper pushes in response. One test serves a simulated scope on a local port. The other
 * starts the Scope program as a separate dotnet process and passes it a free fabric port. Pump
 * runs the main looper's queued work on each poll, because the helper's pushes and the GUI updates
 * only happen when that queue is run.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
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
    // A PC address opens the plug-in of the Scope program (another process).
    public class ScopeMobileHomeTests
    {
        /// <summary>
        /// It lays out each shown app at 1280 x 800 and approves every push and pop. The other
        /// callbacks do nothing.
        /// </summary>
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
            GenMViewerHelper helper = StartHome(out string homePath);

            using (var sim = new ScopeSimServer("DSO-X 3034A"))
            {
                // The value returned by Start(0) is used as the port, so the simulator listens on
                // a port it picks itself.
                string address = "127.0.0.1:" + sim.Start(0);
                Connect(homePath, "instrument", "instAddrBox", address);
                AssertScopeWithTraces(helper, "Scope-" + address);
                // This pops back to the home before the second connection, which reads its status
                // from helper.CurrentApp.
                helper.PopMApp(-1);
            }

            using (var sim = new ScopeSimServer("XYZ 1000"))
            {
                string address = "127.0.0.1:" + sim.Start(0);
                Connect(homePath, "instrument", "instAddrBox", address);
                // For a model the home doesn't know, no Scope is pushed. The home's status label
                // names the model in quotes and, as the next line checks, the address.
                Assert.True(Pump(() => StatusText(helper.CurrentApp).Contains("'XYZ 1000'")), "status: " + StatusText(helper.CurrentApp));
                Assert.Contains(address, StatusText(helper.CurrentApp));
            }
            helper.OnDestroy();
        }

        // The PC route: the Scope program, started as the README starts it, has sent its directory with the fabric's hello
        // before the home waits for it.
        [Fact]
        public void PcAddress_OpensTheScopeProgramsPlugin()
        {
            // Binding to port 0 and stopping at once gives a port that was free. The Scope program
            // then gets it through TELLETRA_FABRIC_PORT.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var start = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, "Scope.dll") + "\" Oscilloscope") { RedirectStandardOutput = true };
            start.Environment["TELLETRA_FABRIC_PORT"] = port.ToString();
            using (System.Diagnostics.Process scope = System.Diagnostics.Process.Start(start))
            {
                try
                {
                    var line = scope.StandardOutput.ReadLineAsync();
                    // The first stdout line must arrive within 30 s and must be Fake.
                    Assert.True(line.Wait(30000) && line.Result == "Fake", "the Scope program's driver");
                    Thread.Sleep(2000);   // its plug-in starts right after it prints the driver
                    GenMViewerHelper helper = StartHome(out string homePath);
                    Connect(homePath, "pc", "pcAddrBox", "127.0.0.1:" + port);
                    AssertScopeWithTraces(helper, "Oscilloscope");
                    helper.OnDestroy();
                }
                finally
                {
                    // The child process is killed even if an assert fails, so it doesn't outlive
                    // the test.
                    scope.Kill();
                }
            }
        }

        /// <summary>
        /// Order matters here: the helper gets the home, the home is initialised with the
        /// communication manager and the helper, and then it is pushed. After the splash, start and
        /// resume steps, the test waits until the instAddr view exists.
        /// </summary>
        private static GenMViewerHelper StartHome(out string homePath)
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
            // homePath is the address that Set sends the home's SetProperties calls to.
            homePath = helper.CurrentApp.Path;
            return helper;
        }

        private static void AssertScopeWithTraces(GenMViewerHelper helper, string name)
        {
            Assert.True(Pump(() => helper.CurrentApp.Name == name), "Scope pushed: " + helper.CurrentApp.Name);
            // Trace models are collected once, from the pushed app's view tree. Only the wait
            // below repeats, until one of them holds data.
            var traces = TestViewer.Nodes(helper.CurrentApp.GuiResources.ViewConfig).Select(n => (n.Get("view") as IKfComponent)?.Model as KfTraceModel)
                .Where(t => t != null).ToList();
            Assert.True(Pump(() => traces.Any(t => t.TraceData.Count() > 0)), "traces from the scope");
        }

        private static void Connect(string homePath, string method, string addressBox, string address)
        {
            Set(homePath, "connectMethod", method);
            Set(homePath, addressBox, address);
            // Setting connectButt to true last makes the home connect with the method and address
            // set just before.
            Set(homePath, "connectButt", true);
        }

        // What the home's views send: SetProperties on the home plug-in.
        private static void Set(string path, string name, object value)
        {
            using (var done = new ManualResetEvent(false))
            {
                // The value is wrapped as name → {value: ...}. Both the reply and the error
                // callback release the wait, so only a missing answer fails the assert. The 6000
                // ms wait outlasts the call's 5000 ms timeout.
                CommunicationManager.Instance.Call(path, null, "SetProperties", new ArgMap { { name, new ArgMap { { "value", value } } } },
                    r => done.Set(), e => done.Set(), 5000);
                Assert.True(done.WaitOne(6000), "SetProperties " + name);
            }
        }

        private static string StatusText(KfMApp home)
        {
            // A label with no text yet counts as empty, so Contains checks don't throw on null.
            return ((KfLabelModel)((IKfComponent)home.GuiResources.FindById(null, "status")["view"]).Model).Text ?? "";
        }

        private static bool Pump(Func<bool> condition)
        {
            // Uses a 20 s timeout, twice TestViewer's default, and runs the main looper's pending
            // work before each check.
            return TestViewer.WaitUntil(() =>
            {
                Looper.MainLooper.RunPending();
                return condition();
            }, 20000);
        }
    }
}
