/*
 * Drives the mApp lifecycle for the Android viewer. OnCreate builds the home mApp from the
 * configured class and initialises it with the communication manager and this object, then pushes
 * its info. Every push passes the delegate's approver and then loads on a pool thread. The loaded
 * mApp is appended to a stack guarded by locking the list itself, and the delegate is asked to
 * show it. The home at index 0 is held back until SetSplashScreenFinished while the splash is up.
 * PopMApp trims the stack to a level, shows the new top and closes the removed mApps newest first.
 * The home mApp receives status maps tagged with an mAppIndex, along with the activity lifecycle
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    // The activity's helper and the viewer's IAppControl: starts the home mApp, keeps the stack of shown
    // mApps (home first), loads each pushed mApp's GUI off the main thread and tells the home mApp the status.
    public class GenMViewerHelper : IAppControl
    {
        public interface IGenMViewerDelegate
        {
            /// <summary>
            /// pushApp is true when a newly loaded mApp is shown, and false when an mApp below is
            /// shown again after a pop.
            /// </summary>
            void MAppShowApp(int popTo, KfMApp appToShow, bool pushApp);
            bool MAppPushApprover(ArgMap pluginMap);
            bool MAppPopApprover();
            void MAppSetTitle(string title);
            void MAppSetOrientation(string orientation);
            void MAppSetBackLabel(string backLabel);
        }

        private readonly Logger log = LogManager.GetLogger("GenMViewerHelper");
        private readonly IGenMViewerDelegate _delegate;
        private readonly List<KfMApp> _stack = new List<KfMApp>();
        private bool _splashFinished;
        private KfMApp _homeWaitingForSplash;

        public IHomeMApp homeMApp;

        public GenMViewerHelper(IGenMViewerDelegate viewerDelegate)
        {
            _delegate = viewerDelegate;
        }

        public string StartupUrl { get; set; }

        public KfMApp CurrentApp
        {
            get { lock (_stack) return _stack.Count > 0 ? _stack[_stack.Count - 1] : null; }
        }

        // Creates the home mApp named in the app config ("HomeClass", GenHomeMApp by default) and shows it.
        public void OnCreate()
        {
            string homeClass = AppConfig.GetString("HomeClass", typeof(GenHomeMApp).FullName);
            // Every loaded assembly is searched for the class name and the first match is taken; a
            // name found nowhere leaves homeType null for CreateInstance.
            Type homeType = AppDomain.CurrentDomain.GetAssemblies()
                .Select(a => a.GetType(homeClass)).FirstOrDefault(t => t != null);
            homeMApp = (IHomeMApp)Activator.CreateInstance(homeType);
            ArgMap initParms = new ArgMap();
            initParms["IMAppInit_cm"] = CommunicationManager.Instance;
            initParms["IMAppInit_appControl"] = this;
            homeMApp.MAppInit(initParms);
            // A local "_System_BackButton" (Dev Options publishes it after Save) acts as the back key.
            CommunicationManager.Instance.AddLocalSubscriber("_System_BackButton", (topic, payload) => Platform.Instance.RunOnMainThread(() => OnBackPressed()));
            // The home goes through the same approver and background load as any other mApp, so it
            // appears only after its load ends.
            PushMApp(homeMApp.MAppInfo);
        }

        public void SetSplashScreenFinished()
        {
            KfMApp home;
            lock (_stack)
            {
                _splashFinished = true;
                home = _homeWaitingForSplash;
                _homeWaitingForSplash = null;
            }
            if (home != null)
            {
                _delegate.MAppShowApp(0, home, true);
            }
        }

        public void OnStart() { homeMApp?.MAppStart(); }
        public void OnResume() { homeMApp?.MAppResume(); }
        public void OnPause() { homeMApp?.MAppPause(); }
        public void OnStop() { homeMApp?.MAppStop(); }

        public void OnDestroy()
        {
            KfMApp[] apps;
            lock (_stack)
            {
                // The stack is copied and cleared under the lock, then closed outside it from the
                // top down to the home, with the home mApp's own MAppClose last.
                apps = _stack.ToArray();
                _stack.Clear();
            }
            foreach (KfMApp app in apps.Reverse())
            {
                app.Close();
            }
            homeMApp?.MAppClose();
        }

        public void OnConfigurationChanged(RectangleF size)
        {
            CurrentApp?.LayoutView(size);
        }

        // Back goes to the mApp's own handlers first (popups), then pops the mApp; false at home.
        public bool OnBackPressed()
        {
            KfMApp app = CurrentApp;
            // A true from FireBackPressed means the shown mApp handled the key, so the stack is
            // left untouched.
            if (app != null && app.GuiResources != null && app.GuiResources.FireBackPressed())
            {
                return true;
            }
            lock (_stack)
            {
                // At home nothing is popped and false is returned.
                if (_stack.Count <= 1) return false;
            }
            PopMApp(-1);
            return true;
        }

        #region IAppControl
        public ArgMap SystemProperties { get { return Platform.Instance.SystemProperties; } }
        public ArgMap AppConfig { get { return Platform.Instance.AppConfig; } }
        public byte[] LoadResource(string name) { return Platform.Instance.LoadResource(name); }
        public void StartWebBrowser(string url) { Platform.Instance.StartBrowser(url); }

        public bool IsHomeActive
        {
            get { lock (_stack) return _stack.Count <= 1; }
        }

        public void PushMApp(ArgMap mAppInfo)
        {
            if (mAppInfo == null || !_delegate.MAppPushApprover(mAppInfo)) return;
            // The caller returns before the mApp is loaded or shown.
            MThreadPool.QueueUserWorkItem(() => LoadAndShow(mAppInfo));
        }

        private void LoadAndShow(ArgMap mAppInfo)
        {
            var app = new KfMApp(mAppInfo, null);
            int index;
            lock (_stack)
            {
                // This index only labels the loading status. It is read again after loading
                // because the stack may change meanwhile.
                index = _stack.Count;
            }
            ReportStatus(index, new ArgMap { { "mAppIsLoading", true } });
            try
            {
                app.Load();
            }
            catch (Exception ex)
            {
                log.Error("Unable to load mApp " + mAppInfo.GetString("path"), ex);
                app.Close();
                var kfe = ex as KfException;
                // A failed load reports against the mApp below, with the KfException code or 5000
                // for any other exception. A failing home load gives -1, which ReportStatus clamps
                // to 0.
                ReportStatus(index - 1, new ArgMap { { "mAppLoadingErrorCode", kfe != null ? kfe.errCode : 5000 } });
                return;
            }
            app.SystemAttributesChanged += OnSystemAttributesChanged;
            app.StatusChanged += (sender, e) =>
            {
                // The sender is looked up at call time, so reports from an mApp that has been
                // popped are dropped.
                int shownAt = IndexOf((KfMApp)sender);
                if (shownAt >= 0) ReportStatus(shownAt, e.status);
            };
            bool show;
            KfMApp below;
            lock (_stack)
            {
                index = _stack.Count;
                below = index > 0 ? _stack[index - 1] : null;
                _stack.Add(app);
                // The home is shown at once only if the splash has finished; otherwise
                // SetSplashScreenFinished shows it later.
                show = index > 0 || _splashFinished;
                if (!show) _homeWaitingForSplash = app;
            }
            // Visibility is switched even while the home waits for the splash.
            if (below != null) below.GuiResources.IsVisible = false;
            app.GuiResources.IsVisible = true;
            if (show)
            {
                _delegate.MAppShowApp(index, app, true);
            }
            ReportStatus(index, new ArgMap());
        }

        public void PopMApp(int level = -1)
        {
            if (!_delegate.MAppPopApprover()) return;
            var popped = new List<KfMApp>();
            KfMApp top;
            int keep;
            lock (_stack)
            {
                // keep is how many mApps stay, at least the home. Level -1 on a stack of 3 keeps
                // 2, and level 0 keeps 1. Level 5 on a stack of 3 keeps 6, which returns with
                // nothing popped.
                keep = Math.Max(1, level < 0 ? _stack.Count - 1 : level + 1);
                if (keep >= _stack.Count) return;
                popped.AddRange(_stack.GetRange(keep, _stack.Count - keep));
                _stack.RemoveRange(keep, _stack.Count - keep);
                top = _stack[keep - 1];
            }
            top.GuiResources.IsVisible = true;
            // The new top is shown before the popped mApps close, newest first.
            _delegate.MAppShowApp(keep, top, false);
            popped.Reverse();
            foreach (KfMApp app in popped)
            {
                app.Close();
            }
            homeMApp?.MAppPopped(keep - 1);
            ReportStatus(keep - 1, new ArgMap());
            // When only the home remains, it is also told that it is active again.
            if (keep == 1) homeMApp?.MAppActive();
        }

        // After a reconnect the plug-in has forgotten this viewer: subscribe the shown mApp again.
        public void EnableMAppData()
        {
            KfMApp app = CurrentApp;
            if (app != null)
            {
                app.Resubscribe();
            }
        }
        #endregion

        private int IndexOf(KfMApp app)
        {
            lock (_stack) return _stack.IndexOf(app);
        }

        private void ReportStatus(int mAppIndex, ArgMap status)
        {
            status["mAppIndex"] = Math.Max(0, mAppIndex);
            try
            {
                // Exceptions from the home mApp are logged and not passed on, since this runs on
                // pool threads as well.
                homeMApp?.MAppStatusChange(status);
            }
            catch (Exception ex)
            {
                log.Error("Home status change failed", ex);
            }
        }

        private void OnSystemAttributesChanged(object mApp, SystemAttributesChangedEventArgs ea)
        {
            // Attributes from any mApp except the one on top are ignored.
            if (mApp != CurrentApp) return;
            string title = ea.Attributes.GetString("title");
            // Title and orientation reach the delegate on the main thread, while the back label is
            // passed on the calling thread.
            if (title != null) Platform.Instance.RunOnMainThread(() => _delegate.MAppSetTitle(title));
            string orientation = ea.Attributes.GetString("orientation");
            if (orientation != null) Platform.Instance.RunOnMainThread(() => _delegate.MAppSetOrientation(orientation));
            string backLabel = ea.Attributes.GetString("messageBoxBackLabel");
            if (backLabel != null) _delegate.MAppSetBackLabel(backLabel);
        }
    }
}
