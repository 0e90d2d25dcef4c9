using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using Android.OS;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class ViewerLifecycleTests
    {
        // Demo pushes the Scope (in-process); its traces show the plug-in's values, which keep changing.
        [Fact]
        public void Demo_ShowsScopeTracesThatChange()
        {
            var activity = Start();
            KfMApp scope = Demo(activity);
            // Only nodes whose view has a KfTraceModel are kept.
            var traces = TestViewer.Nodes(scope.GuiResources.ViewConfig).Select(n => Model(n) as KfTraceModel).Where(t => t != null).ToList();
            Assert.NotEmpty(traces);
            Assert.True(Pump(activity, () => traces.Any(t => t.TraceData.Count() > 0)), "trace values arrive");
            // This is a snapshot of the first trace with data. Any trace differing from it later
            // counts as a change.
            float[] first = traces.First(t => t.TraceData.Count() > 0).TraceData.TraceYData.Data().ToArray();
            Assert.True(Pump(activity, () => traces.Any(t => t.TraceData.Count() > 0 && !t.TraceData.TraceYData.Data().SequenceEqual(first))), "trace values change");
            Stop(activity);
        }

        // A tap on the Run/Stop toggle changes the plug-in's run state.
        [Fact]
        public void RunStop_ReachesThePlugin()
        {
            var activity = Start();
            KfMApp scope = Demo(activity);
            // The run state is read from the plug-in through GetProperties, not from the GUI, so
            // the tap must travel the whole way.
            bool runBefore = CFConvert.ToBool(Get(scope.Path, "/RunControl/Run"));
            // This takes the first node bound to /RunControl/Run that has a view. Tap flips a
            // toggle to its other segment.
            Tap(TestViewer.Nodes(scope.GuiResources.ViewConfig).First(n => Binds(n, "/RunControl/Run") && Model(n) != null));
            Assert.True(Pump(activity, () => CFConvert.ToBool(Get(scope.Path, "/RunControl/Run")) != runBefore), "Run/Stop reaches the plug-in");
            Stop(activity);
        }

        // A measurement switched on (Max of channel 1) comes back from the plug-in: its value label shows the measured volts.
        [Fact]
        public void Measurement_SwitchedOnShowsItsValue()
        {
            var activity = Start();
            KfMApp scope = Demo(activity);
            var value = (KfLabelModel)Model(TestViewer.Nodes(scope.GuiResources.ViewConfig).First(n => Binds(n, "/Measure/value1")));
            Tap(scope.GuiResources.FindById(null, "max1"));
            double volts = 0;
            // The text must end in V, parse with the invariant culture once the V is trimmed, and
            // be above 0.
            Assert.True(Pump(activity, () => value.Text.EndsWith("V") && double.TryParse(value.Text.TrimEnd('V'), NumberStyles.Float, CultureInfo.InvariantCulture, out volts) && volts > 0), value.Text);
            Stop(activity);
        }

        // With no popup open, back leaves the Scope for the home screen.
        [Fact]
        public void Back_LeavesTheScopeForHome()
        {
            var activity = Start();
            Demo(activity);
            activity.OnBackPressed();
            Assert.True(Pump(activity, () => activity.mViewerActivityHelper.CurrentApp.Name == "GenHomeMApp"), "back home");
            Stop(activity);
        }

        // A progress message (spinner, no button) shows its text beside the spinner, in the rest of the box's width.
        [Fact]
        public void ProgressMessage_ShowsItsTextBesideTheSpinner()
        {
            var activity = Start();
            GuiResources home = activity.mViewerActivityHelper.CurrentApp.GuiResources;
            ((GenHomeMApp)activity.mViewerActivityHelper.homeMApp).SetDialogMessage("The network connection was lost.", true, null);
            KfModel message = Model(home.FindById(null, "message"));
            // 576 - 48 = 528: the box's width less what the spinner takes.
            Assert.True(Pump(activity, () => message.ViewFrame.Width == 576 - 48), message.ViewFrame.ToString());
            Stop(activity);
        }

        // Dev Options: Add opens the editor; Save commits and its _System_BackButton runs the editor's onBack to the list.
        [Fact]
        public void DevOptions_AddOpensTheEditor_SaveReturnsToTheList()
        {
            var activity = Start();
            GenMViewerHelper helper = activity.mViewerActivityHelper;
            GuiResources home = helper.CurrentApp.GuiResources;
            helper.homeMApp.MAppHandleMenuPress((int)KfHomeMApp.MenuCodes.DevOptions, "Dev Options");
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devOptions")).IsVisible), "Dev Options list");
            Tap(home.FindById(null, "devAdd"));
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devEdit")).IsVisible), "editor opens");
            Tap(home.FindById(null, "devSave"));
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devOptions")).IsVisible && !Model(home.FindById(null, "devEdit")).IsVisible), "Save returns to the list");
            Stop(activity);
        }

        // About's Product Information and Product Support hand their addresses (the app config's) over to the browser.
        [Fact]
        public void About_HandsOverProductAndSupportAddresses()
        {
            var activity = Start();
            GenMViewerHelper helper = activity.mViewerActivityHelper;
            helper.homeMApp.MAppHandleMenuPress((int)KfHomeMApp.MenuCodes.About, "About");
            Assert.True(Pump(activity, () => helper.CurrentApp.Name == "<aboutMApp>"), "About shown");
            // This drains hand-overs from startup before the taps.
            Android.StandIn.TakeHandOvers();
            Tap(helper.CurrentApp.GuiResources.FindById(null, "product"));
            Tap(helper.CurrentApp.GuiResources.FindById(null, "support"));
            var handOvers = new List<string>();
            ArgMap about = Platform.Instance.AppConfig.GetArgMap("Options|About|Parms");
            Assert.True(Pump(activity, () =>
            {
                // The Pump loop collects hand-overs on each poll, because TakeHandOvers empties
                // the list it returns.
                handOvers.AddRange(Android.StandIn.TakeHandOvers());
                return new[] { "productInformationUrl", "supportUrl" }.All(k => handOvers.Contains("start activity: Intent(android.intent.action.VIEW data=" + about.GetString(k) + ")"));
            }), string.Join("; ", handOvers));
            // No hand-over may carry an empty data address.
            Assert.DoesNotContain(handOvers, h => h.Contains("data=)"));
            Stop(activity);
        }

        // Scan hands over to the scanner module: a code that is not a connection code shows the bad-barcode status;
        // a connection code fills the address and the user (and connects).
        [Fact]
        public void Scan_WrongCodeShowsBadBarcode_ConnectionCodeFillsTheFields()
        {
            // typeof forces the scanner assembly to load before the activity starts.
            Assert.NotNull(typeof(KfAndroidBarcode).Assembly);   // the optional scanner module is in the APK
            // The old value is kept and restored in the finally, after Stop, so later tests see
            // the port they started with.
            string port = System.Environment.GetEnvironmentVariable("TELLETRA_FABRIC_PORT");
            System.Environment.SetEnvironmentVariable("TELLETRA_FABRIC_PORT", "1");   // nothing listens there
            var activity = Start();
            try
            {
                GuiResources home = activity.mViewerActivityHelper.CurrentApp.GuiResources;
                Tap(home.FindById(null, "scan"));
                // Read is retried by Pump until it returns true, that is, until the scan has been
                // handed over.
                Assert.True(Pump(activity, () => KfAndroidBarcode.Read("not a code")), "scan opened");
                Assert.True(Pump(activity, () => Text(home, "status") == "The barcode is not a connection code."), Text(home, "status"));
                Tap(home.FindById(null, "scan"));
                Assert.True(Pump(activity, () => KfAndroidBarcode.Read("http://scanner.example/mv?a=m0*hfwAAAQ*ualice*qc2VjcmV0")), "scan opened");
                // The fields are filled even though the connect that follows cannot succeed on
                // port 1.
                Assert.True(Pump(activity, () => Text(home, "pcAddr") == "127.0.0.1" && Text(home, "user") == "alice"), Text(home, "pcAddr"));
            }
            finally
            {
                Stop(activity);
                System.Environment.SetEnvironmentVariable("TELLETRA_FABRIC_PORT", port);
            }
        }

        // What the home saves (address, user) is read back at the next start, from the app's own settings.
        [Fact]
        public void HomeSettings_ComeBackAtTheNextStart()
        {
            var activity = Start();
            GuiResources home = activity.mViewerActivityHelper.CurrentApp.GuiResources;
            ((KfTextModel)Model(home.FindById(null, "pcAddr"))).SetText("scope.example");
            ((KfTextModel)Model(home.FindById(null, "user"))).SetText("bob");
            Assert.True(Pump(activity, () => OS.Instance.GetSettings("home").GetString("User") == "bob"), "saved");
            Stop(activity);
            OS.Instance.ApplicationName = "Another App";   // the settings in memory are another app's
            activity = Start();
            home = activity.mViewerActivityHelper.CurrentApp.GuiResources;
            Assert.True(Pump(activity, () => Text(home, "pcAddr") == "scope.example" && Text(home, "user") == "bob"), Text(home, "pcAddr"));
            Stop(activity);
        }

        // Android's start of the launcher activity, up to the home screen.
        private static GenMViewerActivity Start()
        {
            // The Scope's assembly is loaded at start, as Android loads the app's assemblies from the APK.
            Assert.NotNull(typeof(Keysight.TelleTra.App.DemoScope.Scope).Assembly);
            var activity = new GenMViewerActivity();
            // This is Android's order of create, start, resume. Stop runs pause, stop, destroy in
            // reverse.
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            GenMViewerHelper helper = activity.mViewerActivityHelper;
            // The home screen counts as ready once the current app has a root view.
            Assert.True(Pump(activity, () => helper.CurrentApp != null && helper.CurrentApp.GuiResources.RootView != null), "home screen");
            return activity;
        }

        // The home's Demo button: the Scope is pushed.
        private static KfMApp Demo(GenMViewerActivity activity)
        {
            GenMViewerHelper helper = activity.mViewerActivityHelper;
            Tap(helper.CurrentApp.GuiResources.FindById(null, "demo"));
            Assert.True(Pump(activity, () => helper.CurrentApp.Name == "Simulated Scope"), "demo pushed: " + helper.CurrentApp.Name);
            return helper.CurrentApp;
        }

        private static void Stop(GenMViewerActivity activity)
        {
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformDestroy();
        }

        private static string Text(GuiResources gui, string id)
        {
            return ((KfLabelModel)Model(gui.FindById(null, id))).Text;
        }

        // Runs the main-thread queue and frames (as the host does) until the condition holds.
        private static bool Pump(GenMViewerActivity activity, Func<bool> condition)
        {
            // Each poll runs the main looper's queue and a frame before checking. The limit is 20
            // s.
            return TestViewer.WaitUntil(() =>
            {
                Looper.MainLooper.RunPending();
                activity.PerformFrame();
                return condition();
            }, 20000);
        }

        private static KfModel Model(ArgMap node)
        {
            // A node without a view gives a null model.
            var view = node.Get("view") as IKfComponent;
            return view == null ? null : view.Model;
        }

        private static bool Binds(ArgMap node, string parameter)
        {
            // A node with no sourceList is treated as having no bindings.
            return node.GetList<ArgMap>("sourceList", new List<ArgMap>()).Any(b => b.GetString("propertyname") == parameter);
        }

        // A button takes the tap itself; a toggle selects the segment tapped (here the other one).
        private static void Tap(ArgMap node)
        {
            KfModel model = Model(node);
            var toggle = model as KfToggleModel;
            if (toggle != null)
            {
                // 1 - index flips 0 and 1, so this assumes a two-segment toggle.
                toggle.SelectionIndex = 1 - toggle.SelectionIndex;
                return;
            }
            // A touch started and finished with true counts as a completed tap.
            model.StartTouch();
            model.FinishTouch(true);
        }

        // The plug-in's own value of a parameter (GetProperties).
        private static object Get(string path, string name)
        {
            ArgMap result = null;
            using (var done = new ManualResetEvent(false))
            {
                CommunicationManager.Instance.Call(path, null, "GetProperties", new ArgMap { { "list", new ArgList { name } } },
                    r => { result = r; done.Set(); }, e => done.Set(), 5000);
                done.WaitOne(6000);
            }
            return result.Get(name);
        }
    }
}
