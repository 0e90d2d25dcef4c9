/*
 * Launcher activity that hosts the viewer and forwards its Android lifecycle to a
 * GenMViewerHelper, for which it also acts as the delegate that shows apps. OnCreate either
 * finishes a duplicate launch or shows a splash screen and runs OnInitialized. OnInitialized sets
 * up Platform with this activity, inflates the mviewer layout, hooks a layout listener and starts
 * the helper. The helper then calls back into MAppShowApp, MAppSetTitle and the other MApp
 * methods. MAppShowApp keeps a stack of app root views of which only the top one is attached to
 * the main content group. Results from other activities are routed by request code to the platform
 * or to a scan callback.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Java.Util;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer.KfAndroid;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    /// <summary>
    /// Because these configuration changes are declared, Android does not recreate the activity on
    /// rotation or resize and calls OnConfigurationChanged instead; SingleTask keeps one instance
    /// per task.
    /// </summary>
    [IntentFilter(new String[] { "android.intent.action.MAIN" },
        Categories = new String[] { "android.intent.category.LAUNCHER" },
        Label = "@string/app_name" )]
    [Activity(Name = "com.agilent.tlo.kf.common.GenMViewerActivity", Label = "@string/app_name", Icon = "@drawable/app_icon", MainLauncher = true, Theme = "@style/kfAppTheme",
              ConfigurationChanges = global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenLayout | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.SmallestScreenSize,
              WindowSoftInputMode = global::Android.Views.SoftInput.AdjustPan | global::Android.Views.SoftInput.StateHidden, LaunchMode = LaunchMode.SingleTask)]

    public class GenMViewerActivity : AndroidActivity, GenMViewerHelper.IGenMViewerDelegate
    {
        // Container found in the mviewer layout; it stays null if OnCreate returned early, which
        // is why OnDestroy checks it.
        protected internal Android.Views.ViewGroup _mainContent;
        private Keysight.CommunicationsFabric.Protocol.Logger log = Keysight.CommunicationsFabric.Protocol.LogManager.GetLogger("GenMViewerActivity");
        // Root views of shown apps in push order; MAppShowApp keeps only the last entry attached
        // to _mainContent.
        private List<Android.Views.View> _viewStack = new List<Android.Views.View>();
        private Android.App.ActionBar actionBar;
        // Static reference set by every constructor call, so it points at the most recently
        // constructed activity.
        public static GenMViewerActivity instance;
        public GenMViewerHelper mViewerActivityHelper;
        // True until the first MAppShowApp runs; LayoutSize and the splash screen timing depend on
        // it.
        private bool firstShowApp = true;
        // Receives a map with scanResult and scanFormat when a request-code-0 result is Ok, or
        // null with "Cancelled" when it is cancelled.
        private Action<ArgMap, String> scanCallback;
        private bool InstanceFieldsInitialized;

        public GenMViewerActivity()
        {
            // Start of the startup clock, used for the startupTime property and for the splash
            // screen delay.
            startTime = CommunicationUtilities.GetRelativeTimeMilliseconds();
            updatedStartTime = false;
            if( !InstanceFieldsInitialized )
            {
                InitializeInstanceFields();
                InstanceFieldsInitialized = true;
            }
        }
        

        void InitializeInstanceFields()
        {
            instance = this;
            mViewerActivityHelper = new GenMViewerHelper( this );

            // set log.Warn as default, which can be overriden by logging.config file in client.
            Keysight.CommunicationsFabric.Protocol.ConsoleLogger.SetPrintLevel( Keysight.CommunicationsFabric.Protocol.ConsoleLogger.Warn );
        }

        /** Called when the Activity is first created *
        */
        protected override void OnCreate( Bundle savedInstanceState )
        {
            // The action bar feature must be requested before any content is set, so this comes
            // before base.OnCreate and SetContentView.
            this.Window.RequestFeature( WindowFeatures.ActionBar );
            base.OnCreate( savedInstanceState );

            // A launcher MAIN intent reaching a non-root instance means the app already runs in
            // another task; exiting is set and initialization is skipped, and OnCreateOptionsMenu
            // later finishes this instance.
            if( !this.IsTaskRoot )
            {
                String iAct = this.Intent.Action;
                if( this.Intent.HasCategory( Intent.CategoryLauncher ) && iAct != null && iAct.Equals( Intent.ActionMain ) )
                {
                    // Restet already launched, exit this time.
                    log.Error( "Main Activity is not the root.  Finishing Main Activity instead of launching." );
                    exiting = true;
                    return;
                }
            }

            SplashScreen.ShowSplashScreen( this );

            OnInitialized();
        }

        private void OnInitialized()
        {
            log.Info( "onCreate" );

            // Sets the process-wide Java default locale to US.
            Locale.Default = Locale.Us;
            // Initialize platform object before we create MApps and GuiResources.
            ArgMap parms = new ArgMap();
            parms[ "activity" ] = this;
            parms[ "context" ] = this;
            Platform.Instance.Initialize( parms );
            Keysight.TelleTra.AppLibrary.OS.Instance.ApplicationName = Resources.GetString( Resource.String.ApplicationName );

            // Thread count comes from the "Android|initialThreads" config key, defaulting to 0,
            // and needs Platform to be initialized first.
            MThreadPool.CreateInitialThreads( Platform.Instance.AppConfig.GetInt( "Android|initialThreads", 0 ) );

            // Passing null makes SetScreenMode query the multi-window state itself.
            SetScreenMode( null );

            actionBar = this.ActionBar;
            actionBar.SetDisplayHomeAsUpEnabled( true );

            // Bring up just the spinner first.
            // We'll show then action bar below later.
            actionBar.Hide();

            actionBar.Title = Resources.GetString( Resource.String.app_title );
            SetContentView( Resource.Layout.mviewer );

            _mainContent = (Android.Views.ViewGroup) FindViewById( Resource.Id.mainContent );

            // The listener's constructor reads LayoutSize, which dereferences _mainContent, so it
            // has to be created after FindViewById.
            mainListener = new MainLayoutListener( this );
            _mainContent.ViewTreeObserver.AddOnGlobalLayoutListener( mainListener );

            mViewerActivityHelper.OnCreate();

            const int ACTION_BAR_TICK_DELAY = 600;
            // The action bar hidden above is shown again 600 ms later on the main looper.
            new Android.OS.Handler( Android.OS.Looper.MainLooper ).PostDelayed( delegate
            {
                actionBar.Show();
            }, ACTION_BAR_TICK_DELAY );

            // Now that app has been loading, tell Helper it can go ahead and display home app if not already.
            mViewerActivityHelper.SetSplashScreenFinished();

            // Runs after the helper's OnCreate and SetSplashScreenFinished, so StartupUrl is set
            // on an already created helper.
            SetStartupUrl();

        }

        // handle uri passed in.
        private void SetStartupUrl()
        {
            var uri = this.Intent.DataString;

            // Without data on the launching intent, StartupUrl is left unchanged.
            if( uri != null )
            {
                mViewerActivityHelper.StartupUrl = uri;
            }
        }

        // Null means query the state: before API level N the result is false, and if the query
        // throws the value stays null.
        private void SetScreenMode( bool? isMultiWindow )
        {
            if( isMultiWindow == null )
            {
                try
                {
                    isMultiWindow = ( Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N && IsInMultiWindowMode );
                }
                catch( Exception e )
                {
                    log.Info( "Exception getting multiWindowMode: " + e );
                }
            }

            // Only true leaves fullscreen; false and null both set the fullscreen flag.
            if( isMultiWindow == true )
            {
                this.Window.ClearFlags( Android.Views.WindowManagerFlags.Fullscreen );
            }
            else
            {
                this.Window.SetFlags( Android.Views.WindowManagerFlags.Fullscreen, Android.Views.WindowManagerFlags.Fullscreen );
            }
        }

        public override void OnConfigurationChanged( Android.Content.Res.Configuration newConfig )
        {
            // Reached on rotation and the other declared changes, so fullscreen is re-evaluated
            // without recreating the activity.
            SetScreenMode( null );
            base.OnConfigurationChanged( newConfig );
        }

        public override void OnMultiWindowModeChanged( bool isInMultiWindowMode )
        {
            SetScreenMode( isInMultiWindowMode );
            base.OnMultiWindowModeChanged( isInMultiWindowMode );
        }

        protected override void OnStart()
        {
            log.Info( "onStart" );
            base.OnStart();

            mViewerActivityHelper.OnStart();
        }

        protected override void OnResume()
        {
            base.OnResume();

            log.Info( "onResume" );
            mViewerActivityHelper.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
            log.Info( "onPause" );
            mViewerActivityHelper.OnPause();
        }

        protected override void OnStop()
        {
            log.Info( "onStop" );
            // Unlike the other lifecycle methods, the helper stops before base.OnStop.
            mViewerActivityHelper.OnStop();
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            log.Info( "onDestroy" );

            if( _mainContent != null )
            {
                // Views are detached and the helper destroyed before the layout listener is
                // removed, all only when the layout was inflated.
                _mainContent.RemoveAllViews();

                mViewerActivityHelper.OnDestroy();

                if( mainListener != null )
                {
                    _mainContent.ViewTreeObserver.RemoveGlobalOnLayoutListener( mainListener );
                    mainListener = null;
                }
            }

            base.OnDestroy();
        }

        public override bool OnCreateOptionsMenu( Android.Views.IMenu menu )
        {
            // A duplicate launch or an uninitialized home app finishes the activity, and returning
            // false shows no menu.
            if( exiting || mViewerActivityHelper.homeMApp == null )
            {
                this.Finish();
                return false;
            }

            // Each menu map gives a label and an integer code; the code becomes the item id that
            // OnOptionsItemSelected passes back to the home app.
            IList<ArgMap> menuMaps = mViewerActivityHelper.homeMApp.MAppGetAppMenu();

            base.OnCreateOptionsMenu( menu );

            foreach( ArgMap menuMap in menuMaps )
            {
                String label = menuMap.GetString( "label" );
                int code = menuMap.GetInt( "code" );

                menu.Add( 0, code, 0, label );
            }

            return true;
        }

        public override bool OnOptionsItemSelected( Android.Views.IMenuItem item )
        {
            int id = item.ItemId;
            // Home is the up arrow enabled in OnInitialized and is handled like the back key.
            if( id == Android.Resource.Id.Home )
            {
                this.OnBackPressed();
                return true;
            }
            else
            {
                mViewerActivityHelper.homeMApp.MAppHandleMenuPress( item.ItemId, item.TitleFormatted.ToString() );
                return true;
            }
        }

        public virtual void MAppSetTitle( String title )
        {
            actionBar.Title = title;
        }

        public override void OnBackPressed()
        {
            // The helper gets the first chance; true means it consumed the back press.
            if (mViewerActivityHelper.OnBackPressed()) return;

            KfMApp currentApp = mViewerActivityHelper.CurrentApp;
            if (currentApp == null)
                return;

            String exitPrompt = currentApp.ExitPrompt;

            // With no exit prompt, a background-capable app only moves its task back; otherwise
            // the process is killed at once.
            if (String.IsNullOrEmpty(exitPrompt))
            {
                if (currentApp.RunInBackground)
                {
                    MoveTaskToBack( true );
                }
                else
                {
                    Android.OS.Process.KillProcess( Android.OS.Process.MyPid() ); // This kills the entire app in one shot.
                }

                return;
            }

            // With a prompt, Yes kills the process and No, having a null handler, only dismisses
            // the dialog.
            var builder = new AlertDialog.Builder( this );
            builder.SetPositiveButton( "Yes", (s, a) =>
            {
                Android.OS.Process.KillProcess( Android.OS.Process.MyPid() );
            } );

            builder.SetNegativeButton( "No", ( EventHandler<DialogClickEventArgs> )null );

            builder.SetMessage( exitPrompt );
            builder.SetTitle( "Exit" );
            builder.Show();
        }

        public override void OnWindowFocusChanged( bool hasFocus )
        {
            base.OnWindowFocusChanged( hasFocus );

            // Milliseconds since construction; it is logged on every focus change.
            long time = Keysight.CommunicationsFabric.Protocol.CommunicationUtilities.GetRelativeTimeMilliseconds() - startTime;
            Keysight.TelleTra.AppLibrary.OS.Instance.TimeLog.Stamp( "Activity: Focus changed - time={0}", time );
            log.Error( "Activity: Focus changed - time=" + time );
            // Only the first focus change stores startupTime.
            if( !updatedStartTime )
            {
                Platform.Instance.SystemProperties[ "startupTime" ] = time;
            }
            updatedStartTime = true;
        }

        public virtual void MAppExit()
        {
            this.Finish();
        }

        public virtual void MAppSetOrientation( String orientation )
        {
            // "landscape" maps to SensorLandscape, "portrait" to SensorPortrait, and any other
            // value, null included, to Sensor.
            ScreenOrientation o = ScreenOrientation.Sensor;
            if( "landscape".Equals( orientation ) )
            {
                o = ScreenOrientation.SensorLandscape;
            }
            else if( "portrait".Equals( orientation ) )
            {
                o = ScreenOrientation.SensorPortrait;
            }
            this.RequestedOrientation = o;
        }

        public virtual void MAppSetBackLabel( String backLabel )
        {
            // Android doesn't do back panel titles?
        }


        // Before the first app is shown the main content may not be laid out yet; for example with
        // a 1080x1920 display and content width 0 the result is 0,0,1080,1920, otherwise it is the
        // main content's own size.
        public RectangleF LayoutSize
        {
            get
            {
                Android.Graphics.Point size = new Android.Graphics.Point();
                this.WindowManager.DefaultDisplay.GetSize( size );
                RectangleF layoutSize;
                if( firstShowApp && size.X != _mainContent.Width )
                {
                    layoutSize = new RectangleF( 0, 0, size.X, size.Y );
                }
                else
                {
                    layoutSize = new RectangleF( 0, 0, _mainContent.Width, _mainContent.Height );
                }
                return layoutSize;
            }
        }

        // popTo is how many stack entries to keep; with stack [A,B,C], popTo 1 and pushApp false,
        // C is detached, the stack becomes [A] and A is attached again.
        public void MAppShowApp( int popTo, KfMApp appToShow, bool pushApp )
        {
            Action showAppAction = delegate ()
            {
                // Since only the top view is attached, removing it clears what is shown before the
                // stack changes.
                if( _viewStack.Count > 0 )
                {
                    Android.Views.View current = _viewStack[ _viewStack.Count - 1 ];
                    _mainContent.RemoveView( current );
                }

                // A popTo at or above the count truncates nothing, so a push simply adds on top.
                if( popTo < _viewStack.Count )
                {
                    _viewStack.RemoveRange( popTo, _viewStack.Count - popTo );
                    if( !pushApp )
                    {
                        Android.Views.View newContent = _viewStack[ _viewStack.Count - 1 ];
                        _mainContent.AddView( newContent );
                    }
                }

                if( pushApp )
                {
                    // The pushed app's root view is added to the stack and attached.
                    Android.Views.View newContent = ( appToShow.GuiResources.RootView ) as Android.Views.View;
                    _viewStack.Add( newContent );
                    _mainContent.AddView( newContent );
                    newContent.Visibility = Android.Views.ViewStates.Visible;
                }

                // The app is laid out with LayoutSize, which on the first show may be the full
                // display size.
                appToShow.LayoutView( LayoutSize );
                _mainContent.PostInvalidate();

                if( firstShowApp )
                {
                    firstShowApp = false;
                    // Keeps the splash up until about 3 seconds after construction: 1200 ms
                    // elapsed gives 1800 ms; 3500 ms elapsed gives -500, clamped below to 1 ms.
                    long splashScreenDelay = 3000 - ( CommunicationUtilities.GetRelativeTimeMilliseconds() - startTime );

                    Action removeSplashScreen = ( ) =>
                    {
                        SplashScreen.RemoveSplashScreen();
                        firstShowApp = false;
                    };

                    splashScreenDelay = ( splashScreenDelay > 0 ? splashScreenDelay : 1 );
                    new Android.OS.Handler( Android.OS.Looper.MainLooper ).PostDelayed( removeSplashScreen, splashScreenDelay );
                }
            };

            // All view changes run through Platform's main-thread dispatcher, since MAppShowApp
            // may be called from other threads.
            Platform.Instance.RunOnMainThread( showAppAction );
            return;
        }

        // Both approvers accept every push and pop.
        public bool MAppPushApprover( ArgMap pluginMap )
        {
            return true;
        }

        public bool MAppPopApprover()
        {
            return true;
        }

        protected override void OnActivityResult( int requestCode, Android.App.Result resultCode, Android.Content.Intent intent )
        {
            // Request code 1 starts text-to-speech, 5 completes a file pick, and 0 delivers a scan
            // result to scanCallback.
            if( requestCode == 1 )
            {
                KfAndroidPlatform.Instance.InitTTS();
            }
            else if( requestCode == 5 )
            {
                KfAndroidPlatform.Instance.OnPickFileComplete( resultCode, intent );
            }
            else if( requestCode == 0 && scanCallback != null )
            {
                if( resultCode == Android.App.Result.Ok )
                {
                    String scanResult = intent.GetStringExtra( "SCAN_RESULT" );
                    String scanFormat = intent.GetStringExtra( "SCAN_RESULT_FORMAT" );

                    ArgMap result = new ArgMap();
                    result[ "scanResult" ] = scanResult;
                    result[ "scanFormat" ] = scanFormat;
                    scanCallback( result, null );
                }
                else if( resultCode == Android.App.Result.Canceled )
                {
                    scanCallback( null, "Cancelled" );
                }
            }
            else
            {
                base.OnActivityResult( requestCode, resultCode, intent );
            }
        }

        // Instance Fields
        // These three are used for app startup and timing.
        private long startTime;  // kept for debugging purposes...
        // Keeps startupTime from being overwritten by later focus changes.
        private bool updatedStartTime;
        // Set when OnCreate skips initialization for a duplicate launch.
        private bool exiting;

        // Compares LayoutSize after each global layout pass and tells the helper only when it
        // changed.
        internal class MainLayoutListener : Java.Lang.Object, Android.Views.ViewTreeObserver.IOnGlobalLayoutListener
        {

            private GenMViewerActivity act;
            private RectangleF lastSize;

            public MainLayoutListener( GenMViewerActivity act )
            {
                // Critical that we do not do this the Java way and make inner classes non-static.  
                // Makes zip file load fail...
                this.act = act;
                // Starting from the current size keeps the first layout pass from reporting an
                // unchanged size.
                lastSize = act.LayoutSize;
            }

            public void OnGlobalLayout()
            {
                RectangleF diff = act.LayoutSize;

                // RectangleF equality compares position and size, so any width or height change
                // triggers the helper.
                if( !diff.Equals( lastSize ) )
                {
                    act.mViewerActivityHelper.OnConfigurationChanged( diff );
                    lastSize = diff;
                }
            }
        }
        // Kept so OnDestroy can unregister the same listener object.
        private MainLayoutListener mainListener;
    }
}
