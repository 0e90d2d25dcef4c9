/*
 * Runs a home screen that keeps connection settings and connects either through a remote protocol
 * connection to a PC host or directly to an instrument. Once connected, it pushes the chosen app
 * or remote plugin onto AppControl. GUI parameter handlers wired in MAppInit, together with the
 * lifecycle overrides, call connectPressed, which queues tryMProtocolConnect and/or
 * tryInstrumentConnect on pool threads. Both paths report to tryConnectDone, which waits for both
 * to finish and then picks the result. _connectState, guarded by _stateLock, gates every step,
 * while status flags kept in _homeStatus and _mAppStatus are turned by updateStatus into one
 * status line or dialog. MAppInit must run before any other member because it sets up _cm, _dir
 * and the home plugin.
 */
namespace Keysight.TelleTra.App.ScopeMobile
{

    using System;
    using System.Net;
    using System.Threading;
    using System.Text;
    using System.Globalization;
    using Keysight.CommunicationsFabric.Protocol;
    using Keysight.TelleTra.App.ScopeMobile;
    using Keysight.TelleTra.AppLibrary;
    using Keysight.TelleTra.InstrumentUtils;
    using Keysight.TelleTra.Viewer;
    using Keysight.TelleTra.GuiAppLibrary;

    /// <summary>
    /// Home mApp built on KfHomeMApp that hosts its own MPlugin GUI and owns at most one child app
    /// (a demo or a direct instrument app) at a time.
    /// </summary>
    public class ScopeMobileHome : KfHomeMApp
    {
        private Logger log = LogManager.GetLogger("ScopeMobileHome");
        /// <summary>
        /// Plugin name passed to MPlugin.Initialize; MAppInfo reports it as the name and uses it in
        /// the path.
        /// </summary>
        private const string HOME_MAPP_NAME = "<ScopeMobile>";

        /// <summary>
        /// Mask placed in the password box whenever a stored password hash exists. The password
        /// handler and SaveSettings compare the box against it to tell a typed password from the
        /// untouched mask.
        /// </summary>
        private const string HAS_PW = "********";
        /// <summary>
        /// Delay armed on FindAppTimer once the remote connection wins; if no matching plugin
        /// appears in the directory by then, OnFindAppTimeout abandons the connection.
        /// </summary>
        private const long SHELL_QUERY_TIMEOUT_MS = 10000;

        private const int MC_INSTALL_DEV = 10;
        private const int MC_INSTALL_RELEASED = 11;
        private const int MC_FORCE_CRASH = 12;
        private const int MC_ABOUT = 13;
        private const int MC_BARCODE = 14;

        /// <summary>
        /// Status map keys. The methods below write these same names as string literals, so
        /// renaming a constant here does not rename the key actually used.
        /// </summary>
        private const string MS_KFJSON_ERROR_CODE = "kfJsonErrCode";
        public const string MS_HAS_INITIAL_CONNECTION = "hasInitialConnection";
        private const string MS_HAS_NETWORK_CONNECTION = "hasNetworkConnection";
        private const string MS_DISCONNECT_CODE = "disconnectCode";
        private const string MS_LOAD_TIMEOUT = "loadTimeout";
        private const string MS_RESUME_TIMESTAMP = "resumeTimestamp";
        private const string MS_WAITING_4_RESUME = "waiting4Resume";
        private const string MS_DISCONNECT_TIME = "disconnectTime";
        private const string MS_MAPP_LOST_TIME = "mAppLostTime";
        private const string MS_NO_SHELL = "noShell";
        private const string MS_BAD_ENTRY = "badEntry";
        private const string MS_FAILED_SCAN_CODE = "failedScanCode";
        private const string MS_STARTING_DEMO = "startingDemo";
        public const string MS_FAILED_WRITING_BITMAP = "failedWritingBitmap";
        private const string MS_UNKNOWN_INSTRUMENT_IDN = "unknownInstrumentIdn";
        private const string MS_INVALID_REVISION = "invalidRevision";
        private const string MS_UNABLE_TO_CONNECT = "unableToConnect";

        /// <summary>
        /// Values stored under "failedScanCode"; updateStatus shows the bad-barcode text for 1 and
        /// the camera-open text for any other nonzero value.
        /// </summary>
        private const int FSC_BAD_BARCODE = 1;
        private const int FSC_CAMERA_OPEN_FAILED = 2;

        /// <summary>
        /// Grace periods in milliseconds that updateStatus waits before showing the reconnecting or
        /// lost-connection dialogs, so short drops do not flash a message.
        /// </summary>
        private const long RESUME_2_MSG_DELAY = 3000;
        private const long DISCONNECT_2_MSG_DELAY = 2000;
        private const long LOST_2_MSG_DELAY = 1000;

        /// <summary>
        /// Pattern given to FindByRegex in DirChanged to find the plugin to push after a PC
        /// connection.
        /// </summary>
        private const string DefaultAppName = "Oscilloscope";

        /// <summary>
        /// Keys read from Platform system properties: the auto-connect flag in MAppInit and the
        /// demo class in the demo button handler.
        /// </summary>
        private class AppConfigKeys
        {
            public const String AutoConnect = "autoConnect";
            public const String DemoClass = "demoClass";
        }

        /// <summary>
        /// Names of the persisted settings. SaveSettings and resetSettings use the same strings as
        /// literals, so both must change together with any rename.
        /// </summary>
        private static class AppSettingsKeys
        {
            public const String UseMLinkDefault = "HomeUseMLinkDef";
            public const String LoginToken = "HomeLoginToken";
            public const String InstAddr = "HomeInstHost";
            public const String PcAddr = "shell02Host";
            public const String User = "shell02User";
            public const String Password = "shell02Pw";
            public const String Salt = "shell02Salt";
            public const String AutoStart = "HomeAutoStart";
            public const String ConnectionMethod = "HomeConnectionMethod";
        }

        //  This enumeration defines the states for the HomeApp
        private enum OsAppSM
        {
            /// <summary>
            /// Lifecycle state set by MAppInit and the MApp* overrides. Connection code proceeds
            /// only while it is Resumed, and MAppClose uses Closed to run only once.
            /// </summary>
            UnInitialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Closed
        };

        //  This enumeration defines the valid pages
        private enum PageIndex
        {
            /// <summary>
            /// Pages selected through pageIndex; moving between Home and Connect makes the page
            /// handler reload or save the settings.
            /// </summary>
            Home,
            Connect,
            Login,
            Help
        };
        /// <summary>
        /// Written by the lifecycle overrides and read on pool and worker threads by
        /// connectPressed, tryMProtocolConnect and ConnectChangeThread.
        /// </summary>
        private OsAppSM HomeAppState;

        /// <summary>
        /// GUI parameters registered on _homePlugin under the given names; handlers attached in
        /// MAppInit react when their values change.
        /// </summary>
        private readonly ScalarParameter<PageIndex> _pageIndexParameter = new ScalarParameter<PageIndex>("pageIndex");
        private readonly ScalarParameter<String> _demoParameter = new ScalarParameter<String>("demoButt");
        private readonly ScalarParameter<String> _pcAddrParameter = new ScalarParameter<String>("pcAddrBox");
        private readonly ScalarParameter<String> _instAddrParameter = new ScalarParameter<String>("instAddrBox");
        private readonly ScalarParameter<bool> _autoStartParameter = new ScalarParameter<bool>("autoStart");
        private readonly ScalarParameter<DeviceSM> _connectionMethodParameter = new ScalarParameter<DeviceSM>("connectMethod");
        private readonly ScalarParameter<String> _usernameParameter = new ScalarParameter<String>("usernameBox");
        private readonly ScalarParameter<String> _passwordParameter = new ScalarParameter<String>("passwordBox");
        private readonly ScalarParameter<bool> _loginConnectParameter = new ScalarParameter<bool>("loginConnect");
        private readonly ScalarParameter<bool> _connectParameter = new ScalarParameter<bool>("connectButt");
        private readonly ScalarParameter<bool> _enableConnectParameter = new ScalarParameter<bool>("enableConnect");
        private readonly ScalarParameter<bool> _scanParameter = new ScalarParameter<bool>("scanButt");
		/// <summary>
		/// Dialog description built by setDialogMessage (visibility, icon, message, buttons);
		/// starts hidden.
		/// </summary>
		private readonly ScalarParameter<ArgMap> _messageParameter = new ScalarParameter<ArgMap>("message");
        /// <summary>
        /// Set by the GUI when a dialog is dismissed; the handler clears the error latch so
        /// updateStatus can show new messages.
        /// </summary>
        private readonly ScalarParameter<bool> _messageDropped = new ScalarParameter<bool>("messageDropped");
        private readonly ScalarParameter<bool> _messageCancelled = new ScalarParameter<bool>("messageCancelled");
        /// <summary>
        /// Mirrors HomeStatus so the GUI shows the current status line.
        /// </summary>
        private readonly ScalarParameter<String> _statusParameter = new ScalarParameter<String>("status");

        //  This us the lock object used for all access to Connect State Machine
        private readonly object _stateLock = new object();

        //  This enum defines the connection state machine
        private enum ConnectSM
        {
            /// <summary>
            /// Declaration order matters: code compares states with &gt;= WaitForPlugin and &gt;
            /// TryingConnect, so a reorder changes which states count as connected.
            /// </summary>
            NotConnected,
            TryingConnect,
            WaitingForLoginInfo,
            ConnectionPaused,
            WaitForPlugin,
            ViewingPlugin
        };
        private ConnectSM _connectState;

        //  This enum defines the methods to use for finding the device
        private enum DeviceSM
        {
            /// <summary>
            /// Stored in settings through ToString and parsed back by name, so these names are part
            /// of the saved format. unknown makes connectPressed try both paths.
            /// </summary>
            unknown,
            pc,
            instrument
        };
        /// <summary>
        /// Path that won in tryConnectDone; updateStatus applies the resume grace period only when
        /// it is pc.
        /// </summary>
        private DeviceSM _connectedDevice;
        /// <summary>
        /// Whether tryMProtocolConnect sends credentials. A connect starts with it false, and it is
        /// turned on for tcp hosts, login-page connects and retries after an unauthenticated
        /// failure.
        /// </summary>
        private bool _connect2PcWithUser = false;
        /// <summary>
        /// When true, cancelling the dialog closes the pending connection. connectPressed sets it
        /// from IsHomeActive, and it is cleared once a child or plugin has been pushed.
        /// </summary>
        private bool _allowMessageCancel = false;
        /// <summary>
        /// When non-empty, resetSettings puts this user name in the box instead of the remembered
        /// one.
        /// </summary>
        private String _forcedUser = null;
        
        //  Private Members        
        private ICommunicationManager _cm = null;
        private MPlugin _homePlugin = null;
        /// <summary>
        /// Flags set by this class through SetStatus; each is also copied into _mAppStatus so it
        /// survives the merge done in MAppStatusChange.
        /// </summary>
        private ArgMap _homeStatus = new ArgMap();
        /// <summary>
        /// Latest status map from the running app plus the home flags; updateStatus reads it. Both
        /// maps are guarded by locking _homeStatus.
        /// </summary>
        private ArgMap _mAppStatus = new ArgMap();
        private PageIndex _lastPage = 0;
        /// <summary>
        /// Default credentials tryMProtocolConnect uses when the user box is blank or no password
        /// is stored.
        /// </summary>
        private readonly String _defaultUser = "<scopeuser>";
        private readonly String _defaultPw = "<scopeuserpassword>";
        /// <summary>
        /// Loaded from and saved to settings; cleared when the user types a new password.
        /// </summary>
        private String _loginToken = null;
        private ArgMap _rememberedState = null;
        /// <summary>
        /// Read from system properties in MAppInit and consumed on the first MAppResume only.
        /// </summary>
        private bool _autoConnect = false;

        /// <summary>
        /// Serialises PublishParameters calls onto its own worker instead of the calling thread.
        /// </summary>
        private TaskWorker _pluginTask = new TaskWorker("ScopeMobileHome._pluginTask");
        /// <summary>
        /// One-shot timer created disabled in the constructor, armed in tryConnectDone and
        /// cancelled by DirChanged or ClosePcConnection.
        /// </summary>
        private Timer FindAppTimer { get; set; }

        /// <summary>
        /// Demo or direct-instrument app currently shown. It is created under _childAppLock and
        /// closed by CloseConnection.
        /// </summary>
        private IMApp _childApp = null;
        private readonly object _childAppLock = new object();
        private SubscriberCallback _mAppChangeHandler;

        /// <summary>
        /// Pre-hashed password kept in settings. A non-empty _storedSalt means the stored value is
        /// already salted, and it is then sent as saltedPw with the salt.
        /// </summary>
        private String _storedPw = "";
        private String _storedSalt = "";
        /// <summary>
        /// True until the first MAppResume; autoStart is honoured only on that first resume.
        /// </summary>
        private bool _isStartup = true;

        private String _connectHost;
        private CommunicationDirectory _dir = null;

        /// <summary>
        /// App found by tryInstrumentConnect and held until tryConnectDone either starts it or
        /// closes it because the remote path won.
        /// </summary>
        private IMApp _instrumentMApp = null;
        private String _instrumentTitle = null;
        private bool _isInstrumentRunning = false;
        /// <summary>
        /// Completion flags for the remote and instrument paths. tryConnectDone acts only when both
        /// are true; connectPressed sets the flag of any path it does not start.
        /// </summary>
        private bool _mProtocolDone = false;
        private bool _instDone = false;

        /// <summary>
        /// The timer is built with infinite due time and period, so it never fires until
        /// tryConnectDone calls Change.
        /// </summary>
        public ScopeMobileHome()
        {
            this.FindAppTimer = new System.Threading.Timer(OnFindAppTimeout, this, Timeout.Infinite,
                Timeout.Infinite);
        }

        /// <summary>
        /// Builds the home plugin from the embedded GUI zip, registers each GUI parameter with its
        /// handler, loads the saved settings, then starts the plugin and marks the app Created. _cm
        /// and _dir are taken first because the handlers and the connection code rely on them.
        /// </summary>
        public override void MAppInit(ArgMap initParms)
        {
            _cm = CommunicationManager.Instance;
            _dir = CommunicationDirectory.GetInstance(_cm);

            _loginToken = null;

            //  Create the Plugin scheduler
            ArgMap guiInitMap = new ArgMap();

            ArgMap props = Platform.Instance.SystemProperties;
            String resourceName = "ScopeMobileHome.zip";
            guiInitMap["guiZipBytes"] = Platform.Instance.LoadResource(resourceName);
            guiInitMap["guiResourceDir"] = "mApps/ScopeMobileHome";

            _homePlugin = new MPlugin();
            _homePlugin.IsPacingEnabled = false;
            // The plugin is initialised before InitializeKfHome so the base class receives a ready
            // plugin.
            _homePlugin.Initialize(HOME_MAPP_NAME, new ManualScheduler(), guiInitMap, _cm);
            
            //  Initialize the base class
            InitializeKfHome(_homePlugin, initParms);

            _autoConnect = props.GetBool(AppConfigKeys.AutoConnect);

            //  Create messages
            _messageParameter.Value = new ArgMap{{"visibility", "false"}};
            _homePlugin.RegisterParameter(_messageParameter);

            _messageDropped.Value = false;
            _homePlugin.RegisterParameter(_messageDropped);
            // Dismissing a dialog clears the error latch; without this, updateStatus would keep
            // returning early and never replace the error dialog.
            _messageDropped.OnParameterChanged += (o, args) =>
            {
                _curMessageIsError = false;
                updateStatus();
            };

            _messageCancelled.Value = false;
            _homePlugin.RegisterParameter(_messageCancelled);
            // Acts only on true and resets the flag to false so the next cancel is seen as a
            // change. The connection is closed only when the attempt was started from the active
            // home screen.
            _messageCancelled.OnParameterChanged += (o, args) =>
            {
                if (!_messageCancelled.Value)
                {
                    return;
                }

                _messageCancelled.Value = false;
                _curMessageIsError = false;

                log.Warn("..... Message cancelled");
                setDialogMessage(null, false, false, null);

                if (_allowMessageCancel)
                {
                    log.Warn("##### Cancelling connection attempt #####");
                    CloseConnection(true);
                }

                updateStatus();
            };

            //  Initialize the page selector
            _pageIndexParameter.Value = PageIndex.Home;
            _lastPage = PageIndex.Home;
            _homePlugin.RegisterParameter(_pageIndexParameter);
            // Going from Home to Connect reloads the saved settings; going from Connect back to
            // Home saves edits. Opening Connect while a login is pending abandons that attempt and
            // re-enables the button. Any move to Home closes the child and the connection, and
            // each change clears the status line.
            _pageIndexParameter.OnParameterChanged += (o, args) =>
            {
                PageIndex newPage = _pageIndexParameter.Value;
                if (_lastPage == PageIndex.Home && newPage == PageIndex.Connect)
                {
                    resetSettings();
                }
                if (_lastPage == PageIndex.Connect && newPage == PageIndex.Home)
                {
                    SaveSettings(null);
                }
                //  Check for a connection pending from loading the plugin
                if (_connectState == ConnectSM.WaitingForLoginInfo && newPage == PageIndex.Connect)
                {
                    _enableConnectParameter.Value = true;
                    CloseConnection(true);
                }
                if (newPage == PageIndex.Home)
                {
                    DisconnectChild();
                }

                HomeStatus = null;
                updateStatus();
                _lastPage = newPage;
            };

            //  Initialize the demo parameter
            _demoParameter.Value = "";
            _homePlugin.RegisterParameter(_demoParameter);
            _demoParameter.OnParameterChanged += (o, args) =>
            {
                demoPressed(props.GetString(AppConfigKeys.DemoClass));
            };

            //  Initialize the status parameter
            _statusParameter.Value = "";
            _homePlugin.RegisterParameter(_statusParameter);

            //  Initialize the connect button
            _connectParameter.Value = false;
            _homePlugin.RegisterParameter(_connectParameter);
            // The button value is reset at once so the next press is a change again. The previous
            // initial-connection flag, device choice and credential flag are cleared before a
            // non-startup connect is started.
            _connectParameter.OnParameterChanged += (o, args) =>
                {
                    _connectParameter.Value = false;
                    SetStatus("hasInitialConnection", false, true);
                    SaveSettings(null);
                    _connectedDevice = DeviceSM.unknown;
                    _connect2PcWithUser = false;
                    connectPressed(false);
                };

            //  Initialize the enable connect flag
            _enableConnectParameter.Value = false;
            _homePlugin.RegisterParameter(_enableConnectParameter);

            //  Initialize the scanner button
            _scanParameter.Value = false;
            _homePlugin.RegisterParameter(_scanParameter);
            _scanParameter.OnParameterChanged += (o, args) =>
            {
            };

            //  Initialize the autoStart setting
            _autoStartParameter.Value = false;
            _homePlugin.RegisterParameter(_autoStartParameter);
            _autoStartParameter.OnParameterChanged += (sender, args) =>
            {
                SaveSettings(null);
            };

            // Default for a fresh install; resetSettings just below replaces it with any saved
            // method.
            _connectionMethodParameter.Value = DeviceSM.pc;
            _homePlugin.RegisterParameter(_connectionMethodParameter);
            _connectionMethodParameter.OnParameterChanged += (sender, args) =>
                {
                    HomeStatus = null;
                    SaveSettings(null);
                };

            // Settings are loaded here, before the address and password handlers below are
            // attached and registered.
            resetSettings();

            //  Save the settings to force replacement of a bad (revision 1) settings
            SaveSettings(null);

            // An address starting with the "xyzzy8766" prefix empties the box and calls
            // forceCrash. Every change, including that one, is saved so the connect button state
            // is recomputed.
            _pcAddrParameter.OnParameterChanged += (o, args) =>
                {
                    String addr = _pcAddrParameter.Value;
                    if (addr != null && addr.StartsWith("xyzzy8766"))
                    {
                        _pcAddrParameter.Value = "";
                        forceCrash(addr);
                    }
                    SaveSettings(null);
                };
            _homePlugin.RegisterParameter(_pcAddrParameter);

            _instAddrParameter.OnParameterChanged += (o, args) =>
                {
                    String addr = _instAddrParameter.Value;
                    if (addr != null && addr.StartsWith("xyzzy8766"))
                    {
                        _instAddrParameter.Value = "";
                        forceCrash(addr);
                    }
                    SaveSettings(null);
                };
            _homePlugin.RegisterParameter(_instAddrParameter);

            _homePlugin.RegisterParameter(_usernameParameter);
            // Any value other than the mask means the user edited the password, so the stored
            // hash, salt and login token are dropped; SaveSettings later hashes the new text.
            _passwordParameter.OnParameterChanged += (o, args) =>
                {
                if (!(HAS_PW.Equals(_passwordParameter.Value)))
                    {
                        _storedPw = "";
                        _storedSalt = "";
                        _loginToken = null;
                    }
                };

            _homePlugin.RegisterParameter(_passwordParameter);
            // Connect request from the login page. It acts only on true, forces credentials, and
            // proceeds only from NotConnected or WaitingForLoginInfo. It queues a remote-only
            // attempt and leaves the instrument path alone.
            _loginConnectParameter.OnParameterChanged += (sender, args) =>
                {
                    if (!_loginConnectParameter.Value)
                    {
                        return;
                    }
                    _loginConnectParameter.Value = false;
                    HomeStatus = null;

                    _connect2PcWithUser = true;
                    lock (_stateLock)
                    {
                        if (_connectState != ConnectSM.NotConnected && _connectState != ConnectSM.WaitingForLoginInfo)
                        {
                            return;
                        }
                        _connectState = ConnectSM.TryingConnect;
                    }
                    MThreadPool.QueueUserWorkItem( () =>
                        {
                            tryMProtocolConnect(false);
                        });
                };
            _homePlugin.RegisterParameter(_loginConnectParameter);

            //  Start up the plugin
            _homePlugin.Start();

            HomeAppState = OsAppSM.Created;
        }

        /// <summary>
        /// Logs the event, then throws from a thread-pool work item; an unhandled exception there
        /// ends a .NET process.
        /// </summary>
        private void forceCrash(String crashMsg)
        {
            OS.Instance.LogEvent("Forced crash by user: " + crashMsg);
            ThreadPool.QueueUserWorkItem( (state) =>
                {
                    throw new Exception("User forced crash");
                });
        }

        /// <summary>
        /// Publishing is queued on _pluginTask; the null-conditional skips it once MAppClose has
        /// cleared _homePlugin.
        /// </summary>
        private void PublishParameters()
        {
            _pluginTask.AddUniqueWork(() =>
                {
			        _homePlugin?.PublishParameters();
                });
        }

        private String _savedHomeStatus = "";
        /// <summary>
        /// Null is stored as "", and nothing is logged or published unless the text actually
        /// changes. For example, setting null twice after "abc" publishes once.
        /// </summary>
        public virtual String HomeStatus
        {
            set
            {
                String newStatus = value ?? "";
                if (!_savedHomeStatus.Equals(newStatus))
                {
                    _savedHomeStatus = newStatus;
                    log.Info("Home Status: " + _savedHomeStatus);
                    _statusParameter.Value = _savedHomeStatus;
                    PublishParameters();
                }
            }
            get
            {
                return _savedHomeStatus;
            }
        }

        private String _savedMessage = "";
        private String _savedButton = "";
        private bool _savedSpinner = false;
        /// <summary>
        /// Rebuilds and publishes the dialog map only when the message, spinner or button text
        /// changes; samePageOnBack alone never causes a rebuild. A null or empty message hides the
        /// dialog. For example, (null, false, true, null) after a hidden, spinner-less state still
        /// rebuilds, because the spinner flag differs, but stays invisible.
        /// </summary>
        private void setDialogMessage(String message, bool samePageOnBack, bool showSpinner, String buttonText)
        {
            message = message ?? "";
            buttonText = buttonText ?? "";
            if (!_savedMessage.Equals(message) || _savedSpinner != showSpinner ||
                !_savedButton.Equals(buttonText))
            {
                _savedMessage = message;
                _savedSpinner = showSpinner;
                _savedButton = buttonText;

                ArgMap map = new ArgMap();
                map["visibility"] = !string.IsNullOrEmpty(_savedMessage);
                map["icon"] =  showSpinner ? "@drawable/progress_spinner" : "";
                map["title"] = "";
                map["message"] = _savedMessage;
                // The back button cascades only when the caller does not want to stay on the page
                // and no button is shown.
                map["cascadeBackButton"] = !samePageOnBack && string.IsNullOrEmpty(_savedButton);
                map["button1"] = _savedButton;
                map["button2"] = "";
                map["button3"] = "";
                _messageParameter.Value = map;
			    PublishParameters();
            }
        }

        /// <summary>
        /// Folds the password box into _storedPw before writing every connection setting to the
        /// base class. An empty box clears the stored password; typed text is pre-hashed, the salt
        /// is dropped and the box is masked; the mask keeps what is stored. A failure in the base
        /// save is logged, not thrown. The connect button state is always recomputed afterwards.
        /// </summary>
        public override void SaveSettings(ArgMap settingsMap)
        {
            String pcAddr = _pcAddrParameter.Value;
            String instAddr = _instAddrParameter.Value;
            if (settingsMap == null)
            {
                settingsMap = new ArgMap();
            }

            String pw = _passwordParameter.Value;
            if ("".Equals(pw))
            {
                _storedPw = pw;
            }
            else if (!HAS_PW.Equals(pw))
            {
                _storedPw = MUtilities.PreHashPassword(pw);
                _storedSalt = "";

                //  Don't remember the password
                _passwordParameter.Value = HAS_PW;
            }

            try
            {
                settingsMap["shell02Host"] = pcAddr;
                settingsMap["HomeInstHost"] = instAddr;
                settingsMap["shell02User"] = _usernameParameter.Value;
                settingsMap["shell02Pw"] = _storedPw;
                settingsMap["HomeLoginToken"] = _loginToken;
                settingsMap["shell02Salt"] = _storedSalt;
                settingsMap["HomeAutoStart"] = _autoStartParameter.Value;
                settingsMap["HomeConnectionMethod"] = _connectionMethodParameter.Value.ToString();
                base.SaveSettings(settingsMap);
            }
            catch (Exception ex)
            {
                log.Error("Exception in putSettings", ex);
            }

            Check4ValidConnect();
        }

        /// <summary>
        /// Loads the saved settings into the GUI parameters. The connection method uses instrument
        /// as the fallback given to EnumHelper, and the real password never returns to the box,
        /// only the mask when a hash exists. If reading fails, the fields are reset to empty and
        /// false.
        /// </summary>
        private void resetSettings()
        {
            try
            {
                _rememberedState = Settings;
                _loginToken = _rememberedState.GetString("HomeLoginToken");
                _pcAddrParameter.Value = _rememberedState.GetString("shell02Host", "");
                _instAddrParameter.Value = _rememberedState.GetString("HomeInstHost", "");
                _connectionMethodParameter.Value = EnumHelper.ToEnum<DeviceSM>(_rememberedState.GetString("HomeConnectionMethod"), DeviceSM.instrument);
                //We are migrating from a version that only had instrument connect
                if (!String.IsNullOrEmpty(_pcAddrParameter.Value) && !_rememberedState.Contains("HomeConnectionMethod"))
		{
                    _connectionMethodParameter.Value = DeviceSM.pc;
                }
                if (_forcedUser != null && _forcedUser.Length > 0)
                {
                    _usernameParameter.Value = _forcedUser;
                }
                else
                {
                    _usernameParameter.Value = _rememberedState.GetString("shell02User", "");
                }
                _storedPw = _rememberedState.GetString("shell02Pw", "");
                _storedSalt = _rememberedState.GetString("shell02Salt", "");
                String password = "";
                if (!"".Equals(_storedPw))
                {
                    password = HAS_PW;
                }
                _passwordParameter.Value = password;
                _autoStartParameter.Value = _rememberedState.GetBool("HomeAutoStart", false);

            }
            catch (Exception e)
            {
                log.Error("Exception in getSettings", e);
                _pcAddrParameter.Value = "";
                _instAddrParameter.Value = "";
                _usernameParameter.Value = _forcedUser;
                _passwordParameter.Value = "";
                _autoStartParameter.Value = false;
                _storedPw = "";
                // Oh well, we gave it a shot...
            }

            Check4ValidConnect();
        }

        /// <summary>
        /// Enables the connect button when the address for the chosen method is filled in: the PC
        /// address for pc or unknown, the instrument address for instrument. For example, pc with
        /// an empty PC address returns false and disables the button.
        /// </summary>
        private bool Check4ValidConnect()
        {
            bool isValidConnect = ((_connectionMethodParameter.Value != DeviceSM.instrument &&
                    !"".Equals(_pcAddrParameter.Value)) ||
                    (_connectionMethodParameter.Value == DeviceSM.instrument &&
                    !"".Equals(_instAddrParameter.Value)));
            _enableConnectParameter.Value = isValidConnect;
            PublishParameters();
            return isValidConnect;
        }

        /// <summary>
        /// Flags the demo start, clears the status line, and queues doConnectDemo with the fixed
        /// class name assigned here, then resets the demo button value.
        /// </summary>
        private void demoPressed(String demoAppClass)
        {
            SetStatus("disconnectCode", 0, false);
            SetStatus("startingDemo", true, true);
            HomeStatus = null;
            demoAppClass = "Keysight.TelleTra.App.DemoScope.Scope";
            MThreadPool.QueueUserWorkItem(() =>
            {
                doConnectDemo(demoAppClass);
            });

            _demoParameter.Value = "";
        }

        /// <summary>
        /// Under _childAppLock it returns if a child already exists, looks the class up by full
        /// name in each loaded assembly, and creates it. An IIPToMApp is asked for its app with a
        /// null IP and provides the title. The app is initialised inside the lock and pushed after
        /// the lock is released. Any failure clears startingDemo and shows a status text that
        /// includes the instrument address.
        /// </summary>
        private void doConnectDemo(Object argObj)
        {
            String demoClass = (String)argObj;

            try
            {
                String title = null;
                ArgMap initArgs = new ArgMap();
                ArgMap demoInfo = null;

                lock (_childAppLock)
                {
                    //  Test for the demo already being open
                    if (_childApp != null)
                    {
                        return;
                    }

                    //  Find the type of class specified in the node information
                    Type instStub = null;
                    foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        instStub = assembly.GetType(demoClass);
                        if (instStub != null)
                        {
                            break;
                        }
                    }
                    if (instStub == null)
                    {
                        throw new ArgumentException("Unable to load demo class: " + demoClass);
                    }

                    object obj = Activator.CreateInstance(instStub);

                    //  Get the driver if the scope is an IIPToMApp (an interface used by GenericScope
                    ArgMap finderArgs = new ArgMap();
                    finderArgs["IMAppInit_name"] = "DemoApp";
                    finderArgs["IMAppInit_ip"] = null;
                    if (obj is IIPToMApp)
                    {
                        IIPToMApp node = (IIPToMApp)obj;
                        obj = node.GetMAppForIP(finderArgs);
                        if (obj == null)
                        {
                            throw new Exception("Can't find suitable driver for instrument");
                        }
                        title = node.Title;
                    }
                    _childApp = (IMApp)obj;

                    // The fallback is the IP entry, which is null here, so without an IIPToMApp
                    // title the title is null.
                    initArgs["title"] = title ?? finderArgs.GetString("IMAppInit_ip");
                    initArgs["IMAppInit_cm"] = _cm;
                    initArgs["IMAppInit_appControl"] = AppControl;
                    _childApp.MAppInit(initArgs);
                    demoInfo = _childApp.MAppInfo;
                }
                AppControl.PushMApp(demoInfo);
                SetStatus("startingDemo", false, true);
            }
            catch (Exception e)
            {
                log.Error("Unable to start direct demo app", e);
                SetStatus("startingDemo", false, true);
                HomeStatus = "Unable to connect to instrument at " + _instAddrParameter.Value;
            }
        }

        /// <summary>
        /// Starts a connection only when the entry is valid, the home app is Resumed, and no
        /// attempt is under way (NotConnected becomes TryingConnect under the lock). It then resets
        /// the completion flags and queues the paths for the chosen method. For example, unknown
        /// queues both, while pc queues only the remote path and marks the instrument side done.
        /// </summary>
        private void connectPressed(bool isStartupConnect)
        {
            // Attempt to do the actual connection.
            if (!Check4ValidConnect())
            {
                SetStatus("badEntry", true, true);
                return;
            }

            if (HomeAppState != OsAppSM.Resumed)
            {
                // Home app not in foreground!
                return;
            }

            lock (_stateLock)
            {
                if (_connectState != ConnectSM.NotConnected)
                {
                    // Already in connection process
                    return;
                }
                _connectState = ConnectSM.TryingConnect;
            }

            _curMessageIsError = false;
            rmStatus("disconnectCode");
            updateStatus();

            _mProtocolDone = false;
            _instDone = false;
            _connect2PcWithUser = false;

            // Cancelling is offered only when the attempt starts while home is the active screen.
            _allowMessageCancel = AppControl.IsHomeActive;

            if (_connectionMethodParameter.Value == DeviceSM.pc || _connectionMethodParameter.Value == DeviceSM.unknown)
            {
                MThreadPool.QueueUserWorkItem( () =>
                    {
                        tryMProtocolConnect(isStartupConnect);
                    });
            }
            else
            {
                _mProtocolDone = true;
            }

            if (_connectionMethodParameter.Value == DeviceSM.instrument || _connectionMethodParameter.Value == DeviceSM.unknown)
            {
                MThreadPool.QueueUserWorkItem( () =>
                {
                    tryInstrumentConnect(isStartupConnect);
                });
            }
            else
            {
                _instDone = true;
            }
        }

        /// <summary>
        /// Asks MAppFinder for an app matching the instrument address. On success it keeps the app
        /// and its title. A version or unknown-model failure records the instrument IDN for
        /// updateStatus; any other failure sets a disconnect code derived from the PC address text.
        /// After the catches the finder is closed and the instrument side is reported done.
        /// </summary>
        private void tryInstrumentConnect(Object isStartupConnect)
        {
            MAppFinder instrumentFinder = new MAppFinder();
            ArgMap initArgs = new ArgMap();
            initArgs["IMAppInit_ip"] = _instAddrParameter.Value;
            initArgs["IMAppInit_name"] = "DemoApp";
            initArgs["IMAppInit_cm"] = _cm;
            initArgs["IMAppInit_appControl"] = AppControl;
            try
            {
                _instrumentMApp = instrumentFinder.GetMAppForIP(initArgs);
                _instrumentTitle = instrumentFinder.Title;
            }
            catch (MAppFinder.InvalidVersionException e)
            {
                SetStatus("invalidRevision", e.InstrumentIdn, false);
            }
            catch (MAppFinder.UnknownInstrumentException e)
            {
                SetStatus("unknownInstrumentIdn", e.InstrumentIdn, false);
            }
            catch (Exception e)
            {
                log.Trace("Exception connecting to instrument: ", e);
                _instrumentMApp = null;
                DisconnectError de;
                IPAddress addr;
                if (!IPAddress.TryParse(_pcAddrParameter.Value, out addr))
                {
                    de = DisconnectError.InvalidAddress;
                }
                else
                {
                    de = Platform.Instance.CheckForNetworkConnection(_pcAddrParameter.Value);
                }
                if (de != DisconnectError.NoError)
                {
                    SetStatus("disconnectCode", (int)de, false);
                }
            }
            instrumentFinder.MAppClose();

            tryConnectDone(false);
            updateStatus();
        }

        /// <summary>
        /// Moves the found instrument app into _childApp, marks it running, initialises it with its
        /// title (or the address), turns off cancelling and pushes it. tryConnectDone already holds
        /// _childAppLock here, and C# locks are re-entrant, so the nested lock does not block.
        /// </summary>
        private void startInstrumentMApp()
        {
            lock (_childAppLock)
            {
                _childApp = _instrumentMApp;
                _instrumentMApp = null;
                _isInstrumentRunning = true;

                ArgMap initArgs = new ArgMap();
                initArgs["title"] = _instrumentTitle != null ? _instrumentTitle : _instAddrParameter.Value;
                initArgs["IMAppInit_cm"] = _cm;
                initArgs["IMAppInit_appControl"] = AppControl;
                initArgs["IMAppInit_ip"] = _instAddrParameter.Value;
                _childApp.MAppInit(initArgs);
                _allowMessageCancel = false;

                ArgMap childInfo = _childApp.MAppInfo;
                AppControl.PushMApp(childInfo);
            }
        }


        /**
         * Establish a remote connection to the SCPI remote
         * server
         */
        private void tryMProtocolConnect(object isStartupConnectObj)
        {
            bool isStartupConnect = (bool)isStartupConnectObj;
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.TryingConnect)
                {
                    return;
                }
            }

            if (HomeAppState != OsAppSM.Resumed)
            {
                CloseConnection(true);
                return;
            }

            SaveSettings(null);
            SetStatus("hasInitialConnection", false, false);
            SetStatus("hasNetworkConnection", false, false);
            SetStatus("disconnectCode", null, true);

            ArgMap connectArgs = new ArgMap();
            _connectHost = null;
            string rawHost = _pcAddrParameter.Value;
            // Windows and IOS using special hostport extension:
            // local::/
            if (Platform.Instance.SystemProperties.GetString("platform") == "wpf")
            {
                //  Extract out the raw host name
                if (rawHost.StartsWith("tcp:"))
                {
                    rawHost = rawHost.Substring(4);
                }
                if (rawHost.StartsWith("//"))
                {
                    rawHost = rawHost.Substring(2);
                }
                if (rawHost.EndsWith("/"))
                {
                    rawHost = rawHost.Substring(0, rawHost.Length - 1);
                }

                if (rawHost.ToLower().Equals("localhost") || rawHost.StartsWith("local::"))
                {
                    _connectHost = "local://";
                }
                else if (InstrumentHelpers.IsHostNameLocal(rawHost))
                {
                    _connectHost = "local://";
                }
            }

            if (_connectHost == null)
            {
                _connectHost = "tcp://" + rawHost;
                _connect2PcWithUser = true;
            }

            connectArgs["hostport"] = _connectHost;
            String authType = "n";
            // With credentials, a blank user becomes the default user. Without a salt, the stored
            // hash is sent as pw, or the hashed default password if none is stored; with a salt,
            // saltedPw and salt are sent instead. authType changes from "n" to "s".
            if (_connect2PcWithUser)
            {
                String user = _usernameParameter.Value.ToString().Trim();
                if ("".Equals(user))
                {
                    user = _defaultUser;
                }
                connectArgs["user"] = user;
                if ("".Equals(_storedSalt))
                {
                    if ("".Equals(_storedPw))
                    {
                        connectArgs["pw"] = MUtilities.PreHashPassword(_defaultPw);
                    }
                    else
                    {
                        connectArgs["pw"] = _storedPw;
                    }
                }
                else
                {
                    connectArgs["saltedPw"] = _storedPw;
                    connectArgs["salt"] = _storedSalt;
                }
                authType = "s";
            }
            HomeStatus = null;
            updateStatus();
            connectArgs["authType"] = authType;
            connectArgs["direct"] = true;
            connectArgs["securityType"] = "l";
            connectArgs["openTimeout"] = 15000;
            connectArgs["timeout"] = 15000;

            String hostPort = connectArgs.GetString("hostport");
            OS.Instance.LogEvent("Starting Remote Connect", new ArgMap {{"hostport", hostPort}} );
            log.Info("Starting connection to " + hostPort);
            // Detaching before Close and reattaching afterwards keeps one subscription and keeps
            // events raised while closing the old connection away from OnConnectChange.
            RemoteConnection.OnConnectionStatusChanged -= OnConnectChange;
            RemoteConnection.Close();
            RemoteConnection.OnConnectionStatusChanged += OnConnectChange;
            RemoteConnection.Establish(hostPort, null, connectArgs);
        }




        /// <summary>
        /// Runs connection events one at a time off the thread that raised them.
        /// </summary>
        TaskWorker _connecTaskWorker = new TaskWorker();
        /**
         * Listener for remote connection events
         */
        private void OnConnectChange(Object obj, ConnectionStatusEventArgs args)
        {
            ConnectionStatusEventArgs tmpArgs = args;
            _connecTaskWorker.AddWork(() =>
                {
			ConnectChangeThread(tmpArgs);
		});
        }

        /// <summary>
        /// Closes everything if the app is not Resumed, then handles the event according to its
        /// status. Each handled event ends in updateStatus unless a branch returns early.
        /// </summary>
        private void ConnectChangeThread(ConnectionStatusEventArgs args)
        {
            if (HomeAppState != OsAppSM.Resumed)
            {
                CloseConnection(true);
                return;
            }
            bool doConnectDone = false;
            log.Info("RemoteConnection status=" + args.Status);
            switch (args.Status)
            {
                // A connect while TryingConnect becomes WaitForPlugin when home is active;
                // otherwise it goes straight to ViewingPlugin and needs no completion step,
                // because a child app is showing. A connect in WaitForPlugin or later is a
                // reconnect; any other state ignores the event. Only a fresh connect from home
                // reaches tryConnectDone.
                case ConnectionStatus.CONNECTED:
                    SetStatus("hasNetworkConnection", true, false);

                    // A successful login returns the page selector to Connect and keeps _lastPage
                    // in step, so the page handler does not treat it as a user change.
                    if (_pageIndexParameter.Value == PageIndex.Login)
                    {
                        _lastPage = _pageIndexParameter.Value = PageIndex.Connect;
                    }

                    OS.Instance.LogEvent("Remote Connection Established");

                    bool enableMAppData;
                    lock (_stateLock)
                    {
                        doConnectDone = _connectState >= ConnectSM.WaitForPlugin;
                        if (_connectState == ConnectSM.TryingConnect)
                        {
                            if (!AppControl.IsHomeActive)
                            {
                                _connectState = ConnectSM.ViewingPlugin;
                                doConnectDone = true;
                            }
                            else
                            {
                                _connectState = ConnectSM.WaitForPlugin;
                            }
                        }
                        else if (!doConnectDone)
                        {
                            // Ignore connect event if we aren't trying to connect or already connected
                            return;
                        }
                        enableMAppData = _connectState >= ConnectSM.WaitForPlugin;
                    }

                    SetStatus("hasInitialConnection", true, false);
                    SetStatus("disconnectCode", null, false);

                    if (enableMAppData)
                    {
                        AppControl.EnableMAppData();
                    }
                    if (doConnectDone)
                    {
                        return;
                    }
                    tryConnectDone( true );

                    break;
                // An event with NoError changes nothing but the network flag. The code becomes
                // InvalidAddress when the PC address is not an IP literal; otherwise it comes from
                // the platform network check, falling back to the event's own code.
                case ConnectionStatus.NOT_CONNECTED:
                    DisconnectError errCode = 0;

                    SetStatus("hasNetworkConnection", false, false);
                    if (args.ErrorCode == DisconnectError.NoError)
                    {
                        return;
                    }
                    IPAddress addr;
                    if (!IPAddress.TryParse(_pcAddrParameter.Value, out addr))
                    {
                        errCode = DisconnectError.InvalidAddress;
                    }
                    else
                    {
                        errCode = Platform.Instance.CheckForNetworkConnection(_pcAddrParameter.Value);
                        if (errCode == DisconnectError.NoError)
                        {
                            errCode = args.ErrorCode;
                        }
                    }
                    ConnectSM curState;
                    lock (_stateLock)
                    {
                        curState = _connectState;
                    }
                    // While trying, the first failure without credentials is retried with them. A
                    // failure that already used credentials records the code, closes, and
                    // completes the attempt only when home is active. In later states the code is
                    // only recorded, for the delayed lost-network dialog.
                    if (curState == ConnectSM.TryingConnect)
                    {
                        //  If the user and pw have not already been provided, retry with it
                        if (!_connect2PcWithUser)
                        {
                            _connect2PcWithUser = true;
                            MThreadPool.QueueUserWorkItem(() =>
                                {
                                    tryMProtocolConnect(false);
                                });
                            return;
                        }

                        SetStatus("disconnectCode", errCode, false);
                        CloseConnection(false);
                        if (AppControl.IsHomeActive)
                        {
                            tryConnectDone(true);
                        }
                    }
                    else if (curState >= ConnectSM.WaitForPlugin)
                    {
                        OS.Instance.LogEvent("Remote Connection Disconnected");
                        SetStatus("disconnectCode", errCode, false);
                    }
                    break;

                // Only error code 4003 is acted on. Without credentials the attempt is retried
                // with them, unless it was cancelled meanwhile. With credentials it waits for
                // login: the Login page opens, and an error is recorded only if the user or
                // password box has text, so an empty first login shows no error.
                case ConnectionStatus.CLOSED:
                    {
                        SetStatus("hasNetworkConnection", false, false);
                        RemoteConnection.Close();
                        if ((int)args.ErrorCode != 4003)
                            {
                            break;
                            }
                        if (!_connect2PcWithUser)
                        {
                            log.Info("Connection w/ no authorization failed, trying with authorization");
                            _connect2PcWithUser = true;
                            lock (_stateLock)
                            {
                                if (_connectState == ConnectSM.NotConnected)
                                {
                                    return;
                                }
                                _connectState = ConnectSM.TryingConnect;
                            }
                            MThreadPool.QueueUserWorkItem(() =>
                                {
                                    tryMProtocolConnect(false);
                                });
                        }
                        else
                        {
                            log.Info("Showing Login due to authentication failure");
                            lock (_stateLock)
                            {
                                if (_connectState == ConnectSM.NotConnected)
                                {
                                    return;
                                }
                                _connectState = ConnectSM.WaitingForLoginInfo;
                            }
                            _pageIndexParameter.Value = PageIndex.Login;
                            PublishParameters();
                            if (!String.IsNullOrEmpty(_usernameParameter.Value.Trim()) ||
                                !String.IsNullOrEmpty(_passwordParameter.Value.Trim()))
                            {
                                SetStatus("disconnectCode", args.ErrorCode, false);
                            }
                        }
                    }
                    break;
            }
            updateStatus();
        }

        /// <summary>
        /// Marks the reporting path done and returns until both are. For example, with unknown, the
        /// instrument report sets _instDone and returns, then the remote report sets _mProtocolDone
        /// and continues. Once both are set, later calls return at once. A remote connection in
        /// WaitForPlugin wins: any found instrument app is closed, the timer is armed and the
        /// directory is watched. Otherwise a found instrument app is started if still
        /// TryingConnect; else everything closes and unableToConnect is flagged.
        /// </summary>
        private void tryConnectDone(bool isMProtocolConnect)
        {
            if (_mProtocolDone && _instDone)
            {
                return;
            }
            _mProtocolDone |= isMProtocolConnect;
            _instDone = _instDone || !isMProtocolConnect;
            if (!_mProtocolDone || !_instDone)
            {
                return;
            }

            //  The remote server connection wins over a direct instrument connection
            if (_connectState >= ConnectSM.WaitForPlugin)
            {
                _connectedDevice = DeviceSM.pc;
                IMApp unusedInstrument = _instrumentMApp;
                _instrumentMApp = null;
                if (unusedInstrument != null)
                {
                    unusedInstrument.MAppClose();
                }
                FindAppTimer.Change(SHELL_QUERY_TIMEOUT_MS, Timeout.Infinite);
                _dir.OnDirectoryChanged += DirChanged;
                _dir.Refresh();
                return;
            }

            if (_instrumentMApp != null)
            {
                _connectedDevice = DeviceSM.instrument;
                RemoteConnection.Close();
                updateStatus();
                lock (_childAppLock)
                {
                    lock (_stateLock)
                    {
                        if (_connectState != ConnectSM.TryingConnect)
                        {
                            return;
                        }
                        _connectState = ConnectSM.ViewingPlugin;
                    }
                    startInstrumentMApp();
                }
            }
            else
            {
                CloseConnection(false);
                _connectedDevice = DeviceSM.unknown;
                SetStatus("unableToConnect", true, false);
            }
        }

        /// <summary>
        /// Acts only while still waiting for the plugin; it flags noShell, drops the network flag
        /// and closes the connection.
        /// </summary>
        private void OnFindAppTimeout(Object state)
        {
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.WaitForPlugin)
                {
                    return;
                }
            }
            SetStatus("noShell", true, false);
            SetStatus("hasNetworkConnection", false, false);
            CloseConnection(true);
            updateStatus();
        }

        /// <summary>
        /// Waits until the directory lists a plugin matching DefaultAppName. It then stops the
        /// timer and watching, and pushes the first match only if the state is still WaitForPlugin.
        /// </summary>
        private void DirChanged(Object sender, CommunicationDirectoryEventArgs e)
        {
            ArgList plugins = _dir.FindByRegex(null, DefaultAppName, "mPlugin");
            if (plugins.Count == 0)
            {
                return;
            }
            KfHelpers.Cancel(FindAppTimer);
            _dir.OnDirectoryChanged -= DirChanged;
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.WaitForPlugin)
                {
                    return;
                }
                _connectState = ConnectSM.ViewingPlugin;
            }
            _allowMessageCancel = false;
            ArgMap pluginInfo = plugins.GetArgMap(0);
            AppControl.PushMApp(pluginInfo);
        }

        /// <summary>
        /// Cancels the plugin search and the remote connection, and always leaves the state
        /// NotConnected; MAppPause uses it too.
        /// </summary>
        public void ClosePcConnection()
        {
            lock (_stateLock)
            {
                KfHelpers.Cancel(FindAppTimer);
                _dir.OnDirectoryChanged -= DirChanged;
                RemoteConnection.Close();
                _connectState = ConnectSM.NotConnected;
            }
        }

        /// <summary>
        /// Closes the remote side, then closes and forgets the child app. With
        /// ignoreDisconnectError the disconnect code is dropped so updateStatus will not report it.
        /// The resume timestamp is always removed.
        /// </summary>
        public virtual void CloseConnection(bool ignoreDisconnectError)
        {
            _allowMessageCancel = false;
            ClosePcConnection();
            if (ignoreDisconnectError)
            {
                rmStatus("disconnectCode");
            }
            IMApp child = _childApp;
            _childApp = null;
            if (child != null)
            {
                child.MAppClose();
            }
            _isInstrumentRunning = false;
            rmStatus("resumeTimestamp");
        }

        /// <summary>
        /// Returns an empty map after MAppClose has cleared the plugin; otherwise the path is built
        /// from the local node id and the plugin name.
        /// </summary>
        public override ArgMap MAppInfo
        {
            get
            {
                ArgMap info = new ArgMap();
                MPlugin plugin = _homePlugin;
                if (plugin == null)
                {
                    return info;
                }
                info["name"] = plugin.PluginName;
                info["path"] = "//" + _cm.LocalNodeId + "/i/" + plugin.PluginName;
                return info;
            }
        }

        /// <summary>
        /// Copies the app's status map, forgets any pending lost-app timing, adds the home flags
        /// and refreshes, all under the _homeStatus lock so updateStatus never sees a half-built
        /// map.
        /// </summary>
        public override void MAppStatusChange(ArgMap newStatusMap)
        {
            OS.Instance.TimeLog.Stamp("ScopeHome:MAppStatusChange: {0}", newStatusMap);
            lock (_homeStatus)
            {
                _mAppStatus = new ArgMap(newStatusMap);
                _homeStatus.Remove("mAppLostTime");
                _mAppStatus.Add(_homeStatus);
                updateStatus();
            }
        }

        /// <summary>
        /// Writes the flag to both maps so it survives the next MAppStatusChange. Pass doUpdate
        /// false when more flags will follow and a later call refreshes.
        /// </summary>
        public virtual void SetStatus(String key, Object newValue, bool doUpdate)
        {
            OS.Instance.TimeLog.Stamp("ScopeHome:setStatus: {0}={1} doUpdate={2}", key, newValue, doUpdate);
            lock (_homeStatus)
            {
                if (_homeStatus[key] != newValue)
                {
                    _homeStatus[key] = newValue;
                    _mAppStatus[key] = newValue;
                }
                if (doUpdate)
                {
                    updateStatus();
                }
            }
        }

        private void rmStatus(String key)
        {
            lock (_homeStatus)
            {
                _homeStatus.Remove(key);
                _mAppStatus.Remove(key);
            }
        }

        /// <summary>
        /// Callback scheduled by the delayed-message paths; clears waiting4Resume before
        /// re-evaluating and rethrows after logging.
        /// </summary>
        private void reUpdateStatus()
        {
            try
            {
                rmStatus("waiting4Resume");
                updateStatus();
            }
            catch (Exception e)
            {
                log.Error("Exception in updateStatus: ", e);
                throw;
            }
        }

        private bool _curMessageIsError = false;
        /// <summary>
        /// Chooses one message by priority, and the first matching case returns. The order is: an
        /// open error dialog, a bitmap failure, loading errors, a delayed network loss, a JSON
        /// error, a bad entry, a scan failure, an initial disconnect, no shell, a stream error,
        /// instrument errors, connecting, the resume grace period, loading, and a delayed lost app.
        /// If none matches, the dialog is hidden unless waiting for the plugin. Many cases also
        /// remove their flag so they show once.
        /// </summary>
        private void updateStatus()
        {
            ConnectSM connectState;
            lock (_stateLock)
            {
                connectState = _connectState;
            }
            OS.Instance.TimeLog.Stamp("ScopeHome:updateStatus: connectState={0}", connectState);

            //  Ensure that the mAppStatus is not changing while we are retrieving values
            lock (_homeStatus)
            {
                //  Ensure that all of the values are good
                long now = CommunicationUtilities.GetRelativeTimeMilliseconds();
                // Home counts as active only when the reported mAppIndex is 0; a missing index
                // counts as not active.
                bool isHomeActive = _mAppStatus.GetInt("mAppIndex", -1) == 0;

                //  If there is already an error message displayed, don't update anything
                if (_curMessageIsError)
                {
                    return;
                }

                if (_mAppStatus.ContainsKey("failedWritingBitmap"))
                {
                    _curMessageIsError = true;
                    setDialogMessage(_mAppStatus.GetString("failedWritingBitmap"), false, false, "{res @string/OK}");
                    _mAppStatus.Remove("failedWritingBitmap");
                    return;
                }

                int mAppLoadingErrorCode = _mAppStatus.GetInt("mAppLoadingErrorCode", -1);
                bool loadTimeout = _mAppStatus.GetBool("loadTimeout", false);
                rmStatus("mAppLoadingErrorCode");
                rmStatus("loadTimeout");
                // A timeout with no code is shown as loading error 5002, giving the message "{res
                // @string/LE_5002}".
                if (mAppLoadingErrorCode < 0 && loadTimeout)
                {
                    mAppLoadingErrorCode = 5002;
                }

                //  If there is an error state message (usually from the mApp, display it, possibly connecting to homeapp.
                if (mAppLoadingErrorCode > 0)
                {
                    String message = "{res @string/LE_" + mAppLoadingErrorCode.ToString(CultureInfo.InvariantCulture) + "}";
                    // On the active home screen during a connection, the error becomes the status
                    // line and the connection is closed. Otherwise it is an OK dialog and the
                    // error latch is set until dismissed.
                    if (isHomeActive && connectState != ConnectSM.NotConnected)
                    {
                        DisconnectChild();
                        HomeStatus = message;
                        setDialogMessage(null, false, true, null);
                        CloseConnection(true);
                    }
                    else
                    {
                        _curMessageIsError = true;
                        setDialogMessage(message, false, false, "{res @string/OK}");
                    }
                    if (IsAboutVisible)
                    {
                        IsAboutVisible = false;
                        return;
                    }
                    if (_mAppStatus.ContainsKey("startingDemo"))
                    {
                        rmStatus("startingDemo");
                        return;
                    }
                    if (_isInstrumentRunning)
                    {
                        DisconnectChild();
                    }
                    return;
                }

                bool NoNetworkPopups = _mAppStatus.GetBool("noNetworkPopups", false);
                bool hasNetworkConnection = _mAppStatus.GetBool("hasNetworkConnection", false);
                DisconnectError disconnectCode = (DisconnectError)_mAppStatus.GetInt("disconnectCode", 0);

                // The first pass records the time and schedules a re-check after
                // DISCONNECT_2_MSG_DELAY. For example, a loss at 10000 is re-checked at 12000,
                // when 12000 - 2000 < 10000 is false, so the lost-network dialog appears unless
                // popups are disabled.
                if (!isHomeActive && !hasNetworkConnection &&
                    (disconnectCode != DisconnectError.NoError))
                {
                    long disconnectTime = _mAppStatus.GetLong("disconnectTime", 0);
                    if (disconnectTime == 0)
                    {
                        SetStatus("disconnectTime", now, false);
                        KfHelpers.Schedule(reUpdateStatus, DISCONNECT_2_MSG_DELAY);
                        log.Debug("Starting wait for disconnect message");
                        return;
                    }
                    if (now - DISCONNECT_2_MSG_DELAY < disconnectTime)
                    {
                        log.Debug("Status: Waiting to put up disconnect message");
                        return;
                    }
                    if (!NoNetworkPopups)
                    {
                        log.Debug("Status: Network disconnect while running");
                        setDialogMessage("{res @string/H_LOST_NETWORK}", false, true, null);
                    }
                    else
                    {
                        log.Debug("Status: Network disconnect bug NoNetworkPopups");
                    }
                    return;
                }
                // Clearing the time once the loss condition ends restarts the delay for the next
                // loss.
                rmStatus("disconnectTime");

                int kfJsonErrCode = _mAppStatus.GetInt("kfJsonErrCode");
                if (kfJsonErrCode != 0)
                {
                    rmStatus("kfJsonErrCode");
                    HomeStatus = "{res @string/KfJsonErr_" + kfJsonErrCode.ToString(CultureInfo.InvariantCulture) + "}";
                    setDialogMessage(null, false, true, null);
                    return;
                }

                if (_mAppStatus.GetBool("badEntry", false))
                {
                    rmStatus("badEntry");
                    log.Debug("Status: Bad connect parameters");
                    HomeStatus = "{res @string/ConnectBadAddress_" + _connectionMethodParameter.Value + "}";
                    setDialogMessage(null, false, true, null);
                    return;
                }

                int failedScanCode = _mAppStatus.GetInt("failedScanCode");
                if (failedScanCode != 0)
                {
                    rmStatus("failedScanCode");
                    log.Debug("Status: Scan failed");
                    if (failedScanCode == FSC_BAD_BARCODE)
                    {
                        HomeStatus = "{res @string/ScanBadBarcode}";
                    }
                    else
                    {
                        HomeStatus = "{res @string/ScanOpenFailed}";
                    }
                    setDialogMessage(null, false, true, null);
                    return;
                }

                if (!_mAppStatus.GetBool("hasInitialConnection", false) && !hasNetworkConnection &&
                        (disconnectCode != DisconnectError.NoError))
                {
                    // AuthenticationError and codes 4008 to 4009 get their own resource, such as
                    // "{res @string/IODIS_4008_pc}"; every other code uses the generic IODIS_*
                    // text for the method.
                    if (disconnectCode == DisconnectError.AuthenticationError ||
                        (int)disconnectCode >= 4008 && (int)disconnectCode <= 4009)
                    {
                        HomeStatus = "{res @string/IODIS_" + (int)disconnectCode + "_" + _connectionMethodParameter.Value + "}";
                    }
                    else
                    {
                        HomeStatus = "{res @string/IODIS_*_" + _connectionMethodParameter.Value + "}";
                    }
                    log.Debug("Status: Initial network disconnect");
                    rmStatus("disconnectCode");
                    setDialogMessage(null, false, true, null);
                    return;
                }

                if (_mAppStatus.GetBool("noShell", false))
                {
                    rmStatus("noShell");
                    log.Debug("Status: Can't find shell");
                    HomeStatus = "{res @string/IODIS_NO_APP}";
                    setDialogMessage(null, false, true, null);
                    return;
                }

                if (_mAppStatus.GetBool("mAppCreateStreamError", false))
                {
                    log.Debug("Status: Create stream error");
                    HomeStatus = null;
                    setDialogMessage("{res @string/H_CREATE_STREAM_ERROR}", false, false, null);
                    return;
                }

                // These entries hold the IdnFields objects stored by tryInstrumentConnect.
                IdnFields unknownInstrumentIdn = (IdnFields)_mAppStatus["unknownInstrumentIdn"];
                IdnFields invalidRevision = (IdnFields)_mAppStatus["invalidRevision"];
                bool unableToConnect = _mAppStatus.GetBool("unableToConnect");
                rmStatus("unableToConnect");
                rmStatus("unknownInstrumentIdn");
                rmStatus("invalidRevision");
                // Instrument errors are shown only when no status text is already present.
                if (unableToConnect && String.IsNullOrEmpty(HomeStatus))
                {
                    if (unknownInstrumentIdn != null)
                    {
                        HomeStatus = "{res @strings/BadInstrumentModel_1}" + _instAddrParameter.Value
                            + "{res @strings/BadInstrumentModel_2}"
                            + unknownInstrumentIdn.Model + "{res @strings/BadInstrumentModel_3}";
                    }
                    else if (invalidRevision != null)
                    {
                        HomeStatus = "{res @strings/InvalidRevision_1}" + _instAddrParameter.Value
                        + "{res @strings/InvalidRevision_2}"
                        + invalidRevision.Revision + "{res @strings/InvalidRevision_3}";
                    }
                    else
                    {
                        HomeStatus = "{res @strings/IODIS_*_" + _connectionMethodParameter.Value + "}";
                    }
                    setDialogMessage(null, false, true, null);
                    return;
                }

                bool isMAppLoading = _mAppStatus.GetBool("mAppIsLoading", false);
                // The connecting dialog shows while TryingConnect, and in later states while the
                // app is loading unless About is visible. Back keeps the page only while
                // TryingConnect.
                if ((connectState == ConnectSM.TryingConnect) ||
                    ((!IsAboutVisible) && ((int)connectState > (int)ConnectSM.TryingConnect) && isMAppLoading))
                {
                    log.Debug("Status: Connecting message");
                    HomeStatus = null;
                    setDialogMessage("{res @string/ConnectingMessage_" + _connectionMethodParameter.Value + "} " +
                                (_connectionMethodParameter.Value == DeviceSM.instrument ? _instAddrParameter.Value : _pcAddrParameter.Value),
                                (connectState == ConnectSM.TryingConnect), true, null);
                    return;
                }
                bool isMAppConnected = _mAppStatus.GetBool("mAppIsConnected", true);
                long resumeTimestamp = _mAppStatus.GetLong("resumeTimestamp", 0);
                bool isResuming = (resumeTimestamp != 0);
                log.Debug("isResuming=" + isResuming + ", isMAppConnected=" + isMAppConnected);
                // After a resume over a PC connection with the app not yet reconnected, the
                // connecting dialog shows for RESUME_2_MSG_DELAY and one re-check is scheduled for
                // the remaining time. For example, resumed at 5000 and now 6000 schedules it 2000
                // ms later, and waiting4Resume prevents a second schedule. After the window the
                // lost-connection dialog shows.
                if ((_connectedDevice == DeviceSM.pc) && isResuming && !isMAppConnected)
                {
                    if (now < (resumeTimestamp + RESUME_2_MSG_DELAY))
                    {
                        log.Info("Status: Connecting message");
                        HomeStatus = null;
                        setDialogMessage("{res @string/ConnectingMessage_" + _connectionMethodParameter.Value + "} " + 
                                (_connectionMethodParameter.Value == DeviceSM.instrument ? _instAddrParameter.Value : _pcAddrParameter.Value),
                                false, true, null);
                        rmStatus("mAppLostTime");
                        if (!_mAppStatus.GetBool("waiting4Resume", false))
                        {
                            KfHelpers.Schedule(updateStatus, RESUME_2_MSG_DELAY - (now - resumeTimestamp));
                            SetStatus("waiting4Resume", true, false);
                            return;
                        }
                    }
                    else
                    {
                        log.Debug("Status: Lost mApp after resume");
                        setDialogMessage("{res @string/H_LOST_CONN_MAPP}", false, true, null);
                    }
                    return;
                }
                rmStatus("waiting4Resume");
                rmStatus("resumeTimestamp");

                bool startingDemo = _mAppStatus.GetBool("startingDemo", false);
                // We don't want the error dialog for these app states
                bool mappIsDisplaying = _mAppStatus.GetBool("mappIsDisplaying", false);
                OS.Instance.TimeLog.Stamp("ScopeHome: Loading ={0}, Displaying={1}, StartingDemo={2}", isMAppLoading, mappIsDisplaying, startingDemo);
                if (isMAppLoading | mappIsDisplaying | startingDemo)
                {
                    setDialogMessage("{res @string/H_LOADING_MAPP}", false, true, null);
                    return;
                }

                // Same delay pattern as a network loss, using LOST_2_MSG_DELAY, for an app that
                // lost its connection after the plugin phase.
                if (connectState >= ConnectSM.WaitForPlugin && !isMAppConnected)
                {
                    long mAppLostTime = _mAppStatus.GetLong("mAppLostTime", 0);

                    if (mAppLostTime == 0)
                    {
                        SetStatus("mAppLostTime", now, false);
                        KfHelpers.Schedule(reUpdateStatus, LOST_2_MSG_DELAY);
                        log.Debug("Starting wait for lost mApp message");
                        return;
                    }

                    if (now - LOST_2_MSG_DELAY < mAppLostTime)
                    {
                        log.Debug("Status: Waiting to put up lost mApp message");
                        return;
                    }

                    if (!NoNetworkPopups)
                    {
                        log.Debug("Status: Lost mApp while running");
                        setDialogMessage("{res @string/H_LOST_CONN_MAPP}", false, true, null);
                        return;
                    }

                    log.Debug("Status: Lost mApp but NoNetworkPops");
                    return;
                }
            }

            rmStatus("mAppLostTime");
            // While waiting for the plugin the current dialog is left in place.
            if (connectState == ConnectSM.WaitForPlugin)
            {
                return;
            }

            setDialogMessage(null, false, false, null);
            log.Debug("Status: no messages to display");
        }


        public override void MAppStart()
        {
            HomeAppState = OsAppSM.Started;
            base.MAppStart();
        }

        /// <summary>
        /// Decides whether to start a connection on resume. It does so when home is not the active
        /// screen, when the one-time auto-connect finds both user and password filled, or on the
        /// first resume with autoStart, which also opens the Connect page. An existing child app is
        /// resumed instead. A new attempt records the resume time for the grace logic; otherwise
        /// app data is enabled.
        /// </summary>
        public override void MAppResume()
        {
            HomeAppState = OsAppSM.Resumed;

            bool tryConnect = !AppControl.IsHomeActive;
            if (_autoConnect)
            {
                if (!("".Equals(_usernameParameter.Value) || "".Equals(_passwordParameter.Value)))
                {
                    tryConnect = true;
                }
                _autoConnect = false;
            }
            if (_autoStartParameter.Value && _isStartup)
            {
                tryConnect = true;
                _pageIndexParameter.Value = PageIndex.Connect;
            }
            _isStartup = false;
            lock (_childAppLock)
            {
                if (_childApp != null)
                {
                    _childApp.MAppResume();
                    tryConnect = false;
                }
            }
            if (tryConnect && !_isInstrumentRunning && !IsAboutVisible)
            {
                SetStatus("resumeTimestamp", CommunicationUtilities.GetRelativeTimeMilliseconds(), false);
                connectPressed(_isStartup);
            }
            else
            {
                AppControl.EnableMAppData();
            }
            base.MAppResume();
        }

        /// <summary>
        /// Pauses the child app but keeps it, and drops the remote connection, so the state is
        /// NotConnected when the app resumes.
        /// </summary>
        public override void MAppPause()
        {
            HomeAppState = OsAppSM.Paused;
            lock (_childAppLock)
            {
                if (_childApp != null)
                {
                    _childApp.MAppPause();
                }
            }
            ClosePcConnection();
            base.MAppPause();
        }

        /// <summary>
        /// When About closes back to level 1 with no child app and no connection, a connection is
        /// started; the About flag is always cleared.
        /// </summary>
        public override void MAppPopped(int mAppLevel)
        {
            if (IsAboutVisible)
            {
                if (_childApp == null && mAppLevel == 1)
                {
                    ConnectSM state;
                    lock (_stateLock)
                    {
                        state = _connectState;
                    }
                    if (state == ConnectSM.NotConnected)
                    {
                        connectPressed(false);
                    }
                }
                IsAboutVisible = false;
            }
            base.MAppPopped(mAppLevel);
        }

        public override void MAppStop()
        {
            HomeAppState = OsAppSM.Stopped;
            base.MAppStop();
        }

        /// <summary>
        /// Runs once thanks to the Closed state and stops early when AppControl is missing. The
        /// plugin field is cleared before Close so queued publishes skip it.
        /// </summary>
        public override void MAppClose()
        {
            if (HomeAppState == OsAppSM.Closed)
            {
                return;
            }
            HomeAppState = OsAppSM.Closed;
            if (AppControl == null)
            {
                return;
            }

            DisconnectChild();

            if (_cm != null)
            {
                _cm.RemoveSubscriber("startingMApp", _mAppChangeHandler);
            }

			MPlugin tmpPlugin = _homePlugin;
			_homePlugin = null;
			if (tmpPlugin != null)
			{
				tmpPlugin.Close();
			}

            base.MAppClose();
        }

        /// <summary>
        /// Home is shown again: the child and the connection are closed, and the initial-connection
        /// and error flags are cleared before refreshing.
        /// </summary>
        public override void MAppActive()
        {
            DisconnectChild();

            SetStatus("hasInitialConnection", false, false);
            rmStatus("unableToConnect");
            rmStatus("disconnectCode");
            updateStatus();
        }

        private void DisconnectChild()
        {
            CloseConnection(true);
        }

        /// <summary>
        /// Tries three barcode formats in turn. A result that is missing, uses mLink, or lacks a
        /// host or user records a bad-barcode scan failure. Otherwise the host and user are filled
        /// in. With a password, it is stored (a salted one gets a non-empty salt so the salted form
        /// is sent), the box is masked and a connection starts; without one, the box is cleared for
        /// the user to type.
        /// </summary>
        public void LoginFromBarcode(String res)
        {
            KfBarcode barcode = KfBarcode.parseBarcode("agilentbenchvue", "b", "a", res);
            if (barcode == null)
            {
                barcode = KfBarcode.parseBarcode("agilentmviewer", "mv", "a", res);
            }
            if (barcode == null)
            {
                barcode = KfBarcode.parseBarcode("agilenticpms", "m", "a", res);
            }
            if (barcode == null || barcode.useMLink || barcode.host == null || barcode.user == null)
            {
                SetStatus("failedScanCode", FSC_BAD_BARCODE, true);
                return;
            }
            _pcAddrParameter.Value = barcode.host;
            _usernameParameter.Value = barcode.user;
            if (barcode.Password != null)
            {
                _passwordParameter.Value = HAS_PW;
                _storedPw = barcode.Password;
                _storedSalt = barcode.isSalted ? "X" : "";
                connectPressed(false);
            }
            else
            {
                _passwordParameter.Value = "";
            }
        }
    }
}
