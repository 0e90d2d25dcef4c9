using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.OS;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.Viewer.KfAndroid;
using Keysight.TelleTra.Viewer.ViewModels;
using Xunit;

namespace TelleTraViewer.Tests
{
    public class ViewerLifecycleTests
    {
        [Fact]
        public void Activity_DemoShowsScopeTracesAndRunStopReachesThePlugin()
        {
            // The Scope's assembly is loaded at start, as Android loads the app's assemblies from the APK.
            Assert.NotNull(typeof(Keysight.TelleTra.App.DemoScope.Scope).Assembly);
            var activity = new GenMViewerActivity();
            activity.PerformCreate(null);
            activity.PerformStart();
            activity.PerformResume();
            GenMViewerHelper helper = activity.mViewerActivityHelper;
            Assert.True(Pump(activity, () => helper.CurrentApp != null && helper.CurrentApp.GuiResources.RootView != null), "home screen");

            Tap(helper.CurrentApp.GuiResources.FindById(null, "demo"));
            Assert.True(Pump(activity, () => helper.CurrentApp.Name == "Simulated Scope"), "demo pushed: " + helper.CurrentApp.Name);
            KfMApp scope = helper.CurrentApp;

            var traces = TestViewer.Nodes(scope.GuiResources.ViewConfig).Select(n => Model(n) as KfTraceModel).Where(t => t != null).ToList();
            Assert.NotEmpty(traces);
            Assert.True(Pump(activity, () => traces.Any(t => t.TraceData.Count() > 0)), "trace values arrive");
            float[] first = traces.First(t => t.TraceData.Count() > 0).TraceData.TraceYData.Data().ToArray();
            Assert.True(Pump(activity, () => traces.Any(t => t.TraceData.Count() > 0 && !t.TraceData.TraceYData.Data().SequenceEqual(first))), "trace values change");

            bool runBefore = RunState(scope.Path);
            Tap(TestViewer.Nodes(scope.GuiResources.ViewConfig).First(n => Binds(n, "/RunControl/Run") && Model(n) != null));
            Assert.True(Pump(activity, () => RunState(scope.Path) != runBefore), "Run/Stop reaches the plug-in");

            activity.OnBackPressed();   // no popup is open: back leaves the Scope
            Assert.True(Pump(activity, () => helper.CurrentApp.Name == "GenHomeMApp"), "back home");

            // Dev Options: Add opens the editor; Save commits and its _System_BackButton runs the editor's onBack to the list.
            GuiResources home = helper.CurrentApp.GuiResources;
            helper.homeMApp.MAppHandleMenuPress((int)KfHomeMApp.MenuCodes.DevOptions, "Dev Options");
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devOptions")).IsVisible), "Dev Options list");
            Tap(home.FindById(null, "devAdd"));
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devEdit")).IsVisible), "editor opens");
            Tap(home.FindById(null, "devSave"));
            Assert.True(Pump(activity, () => Model(home.FindById(null, "devOptions")).IsVisible && !Model(home.FindById(null, "devEdit")).IsVisible), "Save returns to the list");
            activity.PerformPause();
            activity.PerformStop();
            activity.PerformDestroy();
        }

        // Runs the main-thread queue and frames (as the host does) until the condition holds.
        private static bool Pump(GenMViewerActivity activity, Func<bool> condition)
        {
            return TestViewer.WaitUntil(() =>
            {
                Looper.MainLooper.RunPending();
                activity.PerformFrame();
                return condition();
            }, 20000);
        }

        private static KfModel Model(ArgMap node)
        {
            var view = node.Get("view") as IKfComponent;
            return view == null ? null : view.Model;
        }

        private static bool Binds(ArgMap node, string parameter)
        {
            return node.GetList<ArgMap>("sourceList", new List<ArgMap>()).Any(b => b.GetString("propertyname") == parameter);
        }

        // A button takes the tap itself; a toggle selects the segment tapped (here the other one).
        private static void Tap(ArgMap node)
        {
            KfModel model = Model(node);
            var toggle = model as KfToggleModel;
            if (toggle != null)
            {
                toggle.SelectionIndex = 1 - toggle.SelectionIndex;
                return;
            }
            model.StartTouch();
            model.FinishTouch(true);
        }

        private static bool RunState(string scopePath)
        {
            ArgMap result = null;
            using (var done = new ManualResetEvent(false))
            {
                CommunicationManager.Instance.Call(scopePath, null, "GetProperties", new ArgMap { { "list", new ArgList { "/RunControl/Run" } } },
                    r => { result = r; done.Set(); }, e => done.Set(), 5000);
                done.WaitOne(6000);
            }
            return CFConvert.ToBool(result.Get("/RunControl/Run"));
        }
    }
}
