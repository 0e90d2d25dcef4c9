/*
 * Drives a home screen that collects a host address, user name and password, connects to a remote
 * host, and then opens a remote shell mApp or a local demo mApp above itself. Settings are loaded
 * and saved through the base class Settings store, and the GUI talks to this class only through
 * named parameters on the home MPlugin, whose change handlers are wired in MAppInit. A connect
 * runs on worker threads: ConnectPressed, DoConnectPressed, DoDirectConnect and StartConnect, with
 * connection events passed through OnConnectChange into ConnectChangeThread, and then OnDirChange
 * or ShellTimeout. Two state machines guard this work: _homeAppState follows the OS lifecycle
 * callbacks under _appStateLock, and _connectState follows connection progress under _stateLock.
 * Status flags from the home side and from the running mApp meet in _mAppStatus, and UpdateStatus
 * turns them into at most one dialog message or home status string by fixed priority.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer
{
    public class GenHomeMApp: KfHomeMApp
    {	
        /// <summary>
        /// Logger named after the class, used for both diagnostics and the status trace that
        /// UpdateStatus writes.
        /// </summary>
        Logger _log = LogManager.GetLogger(typeof(GenHomeMApp).Name);
        /// <summary>
        /// Lifecycle state: the MApp* overrides move it, and StartConnect and ConnectChangeThread
        /// refuse to connect unless it is Resumed.
        /// </summary>
        OsAppSM _homeAppState = OsAppSM.Created;
        /// <summary>
        /// Connection progress: notConnected, then startingConnect, sendingConnectMsg, then
        /// waitingForShell or connected2PC, and back through closing; read and written only under
        /// _stateLock.
        /// </summary>
        ConnectSM _connectState = ConnectSM.notConnected;
        /// <summary>
        /// Set when a connect starts and cleared when a demo starts; MAppResume uses it to
        /// reconnect after a pause that closed the connection.
        /// </summary>
        bool _mAppNeedsConnection;
        string _forcedUser;
        /// <summary>
        /// Read once on the first MAppResume and then cleared, so an automatic connect happens at
        /// most once per instance.
        /// </summary>
        bool _autoConnect;
        ICommunicationManager _cm;
        MPlugin _homePlugin;
        CommunicationDirectory _dir;
        /// <summary>
        /// Page index seen by the previous pageIndex change, so a move from page 0 to page 1 can be
        /// told apart from other page changes.
        /// </summary>
        int _lastPage;
        ArgMap _rememberedState;
        /// <summary>
        /// Demo mApp created in-process by DemoPressed; guarded by _childAppLock and null when no
        /// demo is running.
        /// </summary>
        IMApp _childApp;
        /// <summary>
        /// One-shot timer that limits how long a new connection waits for a shell to appear in the
        /// directory.
        /// </summary>
        KfTimer _shellTimer;
        /// <summary>
        /// Host captured at connect time so the connecting message keeps naming it even if the
        /// address box is edited later.
        /// </summary>
        string _connectHost;

        ScalarParameter<int> _pageIndexParameter = new ScalarParameter<int>("pageIndex");
        ScalarParameter<bool> _demoParameter = new ScalarParameter<bool>("demoButt");
        ScalarParameter<string> _pcAddrParameter = new ScalarParameter<string>("pcAddrBox");
        ScalarParameter<string> _usernameParameter = new ScalarParameter<string>("usernameBox");
        ScalarParameter<string> _passwordParameter = new ScalarParameter<string>("passwordBox");
        ScalarParameter<bool> _connectParameter = new ScalarParameter<bool>("connectButt");
        ScalarParameter<bool> _enableConnectParameter = new ScalarParameter<bool>("enableConnect");
        ScalarParameter<bool> _scanParameter = new ScalarParameter<bool>("scanButt");
        ScalarParameter<ArgMap> _messageParameter = new ScalarParameter<ArgMap>("message");
        ScalarParameter<bool> _messageDropped = new ScalarParameter<bool>("messageDropped");
        ScalarParameter<string> _statusParameter = new ScalarParameter<string>("status");
        //	Status is set by multiple tasks, so lock before changing
        object _appStateLock = new object();
        /// <summary>
        /// Guards _connectState; it is held only for short checks and transitions, never across
        /// network calls.
        /// </summary>
        object _stateLock = new object();
        /// <summary>
        /// Flags set by this class through SetStatus; kept so that each MAppStatusChange can merge
        /// them back into a fresh _mAppStatus.
        /// </summary>
        ArgMap _homeStatus = new ArgMap();
        /// <summary>
        /// Combined view of the running mApp's latest status and the home flags; UpdateStatus reads
        /// only this map.
        /// </summary>
        ArgMap _mAppStatus = new ArgMap();
        /// <summary>
        /// The four settings keys start with these values, but MAppInit always replaces them from
        /// the options, with their own defaults.
        /// </summary>
        string _sysPropHostKey = "HomeHost";
        string _sysPropUserKey = "HomeUser";
        string _sysPropPwKey = "HomePw";
        string _sysPropSaltKey = "HomeSalt";
        string _defaultUser = "";
        string _defaultPw = "";
        /// <summary>
        /// While true, UpdateStatus leaves the current error dialog on screen until the user
        /// dismisses it through messageDropped.
        /// </summary>
        bool _curMessageIsError;
        /// <summary>
        /// Shell names or patterns matched against the directory; MAppInit fills it from a single
        /// string or from a list.
        /// </summary>
        ArgList _shellNameList = new ArgList();
        TaskWorker _pluginTask = new TaskWorker("ScopeMobileHome._pluginTask");
        /// <summary>
        /// Pre-hashed password that is actually sent; the password box shows only a fixed
        /// eight-character 0xFF string while this holds a value.
        /// </summary>
        string _storedPw = "";
        /// <summary>
        /// A non-empty salt makes DoDirectConnect send saltedPw and salt instead of pw.
        /// </summary>
        string _storedSalt = "";
        ArgMap _appOptions;
        object _childAppLock = new object();
        /// <summary>
        /// Last values given to SetDialogMessage and HomeStatus, kept so that unchanged values are
        /// not published again.
        /// </summary>
        bool _savedSpinner;
        string _savedHomeStatus = "";
        string _savedMessage = "";
        string _savedButton = "";
        /// <summary>
        /// Worker that runs ConnectChangeThread, which keeps slow handling of connection events off
        /// the event source.
        /// </summary>
        TaskWorker _connectTaskWorker = new TaskWorker();

        public GenHomeMApp()
		{
            _shellTimer = new KfTimer();
        }
       
        /// <summary>
        /// Wires the home plugin: reads options, loads the GUI resource, registers every parameter
        /// with its change handler, loads stored settings and starts the plugin. Handlers are
        /// attached before registration so that the first value published already has its behaviour
        /// in place.
        /// </summary>
        public override void MAppInit(ArgMap initParms)
        {
            _cm = CommunicationManager.Instance;

            _homePlugin = new MPlugin();
            _homePlugin.IsPacingEnabled = false;
            ArgMap resourceMap = new ArgMap();
            ArgMap appConfig = Platform.Instance.AppConfig;
            // All options come from the Options|GenHomeMApp|Parms map of the app config; when it
            // is absent, an empty map gives every GetString below its default.
            _appOptions = appConfig.GetArgMap("Options|GenHomeMApp|Parms", ArgMap.Empty);
            string guifile = _appOptions.GetString("GuiFile", "GenHomeMApp");
            // The GUI name chooses both the zip resource that is loaded and the resource
            // directory; for example GuiFile "Foo" gives Foo.zip and mApps/Foo.
            resourceMap["guiZipBytes"] = Platform.Instance.LoadResource(guifile + ".zip");
            resourceMap["guiResourceDir"] = "mApps/" + guifile;
            _homePlugin.Initialize("GenHomeMApp", null, resourceMap, _cm);
            InitializeKfHome(_homePlugin, initParms);

            // GetString may return null here, so ForcedUser is turned into an empty string, which
            // the later checks treat as no forced user.
            _autoConnect = _appOptions.GetBool("AutoConnect");
            _forcedUser = _appOptions.GetString("ForcedUser");
            if (_forcedUser == null)
            {
                _forcedUser = "";
            }
            _defaultUser = _appOptions.GetString("DefaultUser", "");
            _defaultPw = _appOptions.GetString("DefaultPassword", "");
            _sysPropHostKey = _appOptions.GetString("SysPropHostKey", "Host");
            _sysPropUserKey = _appOptions.GetString("SysPropUserKey", "User");
            _sysPropPwKey = _appOptions.GetString("SysPropPwKey", "Password");
            _sysPropSaltKey = _appOptions.GetString("SysPropSaltKey", "Salt");
            // ShellName may be one string or a list; any other type goes to the ArgList cast in
            // the else branch.
            object shellName = _appOptions["ShellName"];
            if (shellName is string)
            {
                _shellNameList.Add((string)shellName);
            }
            else
            {
                _shellNameList.AddRange((ArgList)shellName);
            }
            // A null key or an empty shell list means the app cannot connect, so the home mApp is
            // popped; the rest of the init still runs.
            if (_sysPropHostKey == null || _sysPropUserKey == null ||
                _sysPropPwKey == null || _shellNameList.Count == 0)
            {
                _log.Error("Invalid configuration, check AndroidManifest for required GenHomeMApp parameters");
                AppControl.PopMApp(-1);
            }
            _dir = CommunicationDirectory.GetInstance(_cm);

            _messageParameter.Value = new ArgMap { { "visibility", "false" } };
            _homePlugin.RegisterParameter(_messageParameter);

            _messageDropped.Value = false;
            _homePlugin.RegisterParameter(_messageDropped);
            // The GUI sets messageDropped when the dialog is dismissed; resetting it and clearing
            // the error flag lets UpdateStatus choose the next message again.
            _messageDropped.OnParameterChanged += (o, args) =>
            {
                _messageDropped.Value = false;
                _curMessageIsError = false;
                UpdateStatus();
            };

            _pageIndexParameter.Value = 0;
            _homePlugin.RegisterParameter(_pageIndexParameter);
            // Moving from page 0 to page 1 reloads the stored settings into the boxes; returning
            // to page 0 closes any child mApp and the connection.
            _pageIndexParameter.OnParameterChanged += (o, args) =>
            {
                int page = _pageIndexParameter.Value;
                if (_lastPage == 0 && page == 1)
                {
                    ResetSetup();
                }
                else if (page == 0)
                {
                    DisconnectChild();
                }
                HomeStatus = null;
                UpdateStatus();
                _lastPage = page;
            };

            _demoParameter.Value = false;
            _homePlugin.RegisterParameter(_demoParameter);
            // The demo button acts like a pulse: it is set back to false at once, and nothing
            // happens unless a DemoClass option is configured.
            _demoParameter.OnParameterChanged += (o, args) =>
            {
                _demoParameter.Value = false;
                string appClass = _appOptions.GetString("DemoClass");
                if (!String.IsNullOrWhiteSpace(appClass))
                {
                    DemoPressed(appClass);
                }
            };

            _statusParameter.Value = "";
            _homePlugin.RegisterParameter(_statusParameter);

            _connectParameter.Value = false;
            _homePlugin.RegisterParameter(_connectParameter);
            // Connect is also a pulse; clearing hasInitialConnection marks this as a fresh
            // connect, so an early disconnect is reported as a failed first connection.
            _connectParameter.OnParameterChanged += (o, args) =>
            {
                _connectParameter.Value = false;
                SetStatus("hasInitialConnection", false, false);
                ConnectPressed(false);
            };

            _enableConnectParameter.Value = false;
            _homePlugin.RegisterParameter(_enableConnectParameter);

            _scanParameter.Value = false;
            _homePlugin.RegisterParameter(_scanParameter);
            _scanParameter.OnParameterChanged += (o, args) =>
            {
                _scanParameter.Value = false;
                // On a successful scan the text goes to LoginFromBarcode; a scan error is stored
                // as failedScanCode, and UpdateStatus reports any value other than 1 as an open
                // failure.
                _homePlugin.ViewerPlatform.ScanBarcode((data) =>
                    {
                        if (data != null)
                        {
                            LoginFromBarcode(data);
                        }
                    },
                    (error) => { SetStatus("failedScanCode", error, true); });
            };

            // Runs before the address, user and password handlers are attached, so loading the
            // stored values here does not fire SaveSetup through them.
            ResetSetup();
            SaveSetup();  //Make sure that true addr gets displayed, and clears bad pw

            // Each edit of the address is saved at once; an address with the prefix checked below
            // is cleared first so it is not saved.
            _pcAddrParameter.OnParameterChanged += (o, args) =>
            {
                string addr = _pcAddrParameter.Value;
                //For testing pre-Golden builds, allows us to test forced crash recovery
                if (addr != null && addr.StartsWith("xyzzy8766")) 
                {
                    _pcAddrParameter.Value = "";
                    ForceCrash(addr);
                }
                SaveSetup();
            };
            _homePlugin.RegisterParameter(_pcAddrParameter);
            // Each user name edit is saved at once, which also recomputes whether Connect is
            // enabled.
            _usernameParameter.OnParameterChanged += (o, args) => { SaveSetup(); };
            _homePlugin.RegisterParameter(_usernameParameter);
            // Password edits: the unchanged 0xFF string means the box was only selected, so the
            // stored hash is kept; any 0xFF characters left from it are stripped out of typed
            // text.
            _passwordParameter.OnParameterChanged += (o, args) =>
            {
                string pw = _passwordParameter.Value;
                if ("\xFF\xFF\xFF\xFF\xFF\xFF\xFF\xFF" == pw)
                {
                    return; //select, not edit.
                }
                if (pw.Contains("\xFF"))
                {
                    _passwordParameter.Value = pw.Replace("\xFF", "");
                }
                // Clearing the hash and salt here means an emptied box removes the saved password
                // and its salt when SaveSetup runs.
                _storedPw = ""; //So we delete the decryption salt too
                _storedSalt = "";
                SaveSetup();
            };
            _homePlugin.RegisterParameter(_passwordParameter);

            // The plugin starts only after every parameter is registered, so the first publish
            // includes all of them.
            _homePlugin.Start();
            // The state is set to Created again under the lock, after the plugin is running.
            lock (_appStateLock)
            {
                _homeAppState = OsAppSM.Created;
            }
        }

        /// <summary>
        /// Publishing is queued on _pluginTask rather than done on the caller's thread; the plugin
        /// is copied to a local so a concurrent MAppClose that sets _homePlugin to null cannot
        /// cause a null call.
        /// </summary>
        void PublishParameters()
        {
            _pluginTask.AddUniqueWork(() =>
            {
                var plg = _homePlugin;
                if (plg != null)
                {
                    plg.PublishParameters();
                }
            });
        }

        /// <summary>
        /// Logs the request and throws from a thread-pool thread, where the exception is not
        /// handled by any caller.
        /// </summary>
        void ForceCrash(string crashMsg)
        {
            OS.Instance.LogEvent("Forced crash by user: " + crashMsg);
            ThreadPool.QueueUserWorkItem((o) =>
            {
                throw new Exception("User forced crash");
            });
        }

        /// <summary>
        /// Write-only status line under the login form; null is stored as an empty string, and
        /// nothing is published unless the text changes.
        /// </summary>
        public virtual string HomeStatus
        {
            set
            {
                string val = (value == null) ? "" : value;
                if (_savedHomeStatus != val)
                {
                    _savedHomeStatus = val;
                    _log.Info("Home Status: " + _savedHomeStatus);
                    _statusParameter.Value = _savedHomeStatus;
                    PublishParameters();
                }
            }
        }

        /// <summary>
        /// Shows or hides the modal dialog through the message parameter, and publishes only when
        /// the text, the spinner or the button differs from the last call. An empty message hides
        /// the dialog, and with no button text the back button is passed on (cascadeBackButton).
        /// </summary>
        public virtual void SetDialogMessage(String message, bool showSpinner, String buttonText)
        {
            message = (message == null) ? "" : message;
            buttonText = (buttonText == null) ? "" : buttonText;
            bool isNewMessage = false;
            if (_savedMessage != message) { _savedMessage = message; isNewMessage = true; }
            if (_savedSpinner != showSpinner) { _savedSpinner = showSpinner; isNewMessage = true; }
            if (_savedButton != buttonText) { _savedButton = buttonText; isNewMessage = true; }
            if ( isNewMessage )
            {
                ArgMap val = new ArgMap();
                val["visibility"] = !String.IsNullOrEmpty(_savedMessage);
                val["icon"] = showSpinner ? "@drawable/progress_spinner" : "";
                val["title"] = "";
                val["message"] = _savedMessage;
                val["cascadeBackButton"] = String.IsNullOrEmpty(_savedButton);
                val["button1"] = _savedButton;
                val["button2"] = "";
                val["button3"] = "";
                _messageParameter.Value = val;
                PublishParameters();
            }
        }
        /// <summary>
        /// Saves the boxes to Settings, hashing a newly typed password first, then refreshes
        /// whether Connect is enabled.
        /// </summary>
        void SaveSetup()
        {
            string hostAddr = _pcAddrParameter.Value;
            string userName = _usernameParameter.Value;
            string password = _passwordParameter.Value;
            
            // An empty box clears the hash but leaves the salt; the 0xFF string keeps both; any
            // other text is hashed with PreHashPassword and drops the salt.
            if ("".Equals(password))
            {
               _storedPw = password;
            }
            else if (!"\xFF\xFF\xFF\xFF\xFF\xFF\xFF\xFF".Equals(password))
            {
            	_storedPw = MUtilities.PreHashPassword(password);
                _storedSalt = "";
            }

            // A failure to save is only logged; Check4ValidConnect still runs so the Connect
            // button stays in step with the boxes.
            try
            {
                ArgMap setting = new ArgMap();
                setting[_sysPropHostKey] = hostAddr;
                setting[_sysPropUserKey] = userName;
                setting[_sysPropPwKey] = _storedPw;
                setting[_sysPropSaltKey] = _storedSalt;
                SaveSettings(setting);
            }
            catch (Exception ex)
            {
                _log.Error("Exception in putSettings", ex);
            }
            Check4ValidConnect();
        }

        /// <summary>
        /// Loads the boxes from Settings; a forced user always wins over the stored or default user
        /// name.
        /// </summary>
        void ResetSetup()
        {
            try
            {
                _rememberedState = Settings;
                string pcAddr = (_rememberedState.GetString(_sysPropHostKey, ""));
                _pcAddrParameter.Value = pcAddr;
                if (_forcedUser != null && _forcedUser.Length > 0)
                {
                    _usernameParameter.Value = _forcedUser;
                }
                else
                {
                    _usernameParameter.Value = (_rememberedState.GetString(_sysPropUserKey, _defaultUser));
                }
                // The real hash never goes back into the box; the box shows the 0xFF string when a
                // hash is stored or a default password exists, and is empty otherwise.
                _storedPw = (_rememberedState.GetString(_sysPropPwKey, ""));
                _storedSalt = (_rememberedState.GetString(_sysPropSaltKey, ""));
                string pw = "";
                if ("".Equals(_storedPw) == false || _defaultPw.Length > 0)
                {
                    pw = "\xFF\xFF\xFF\xFF\xFF\xFF\xFF\xFF";
                }
                _passwordParameter.Value = pw;
            }
            catch (Exception ex)
            {
                _log.Error("Exception in getSettings", ex);
                _pcAddrParameter.Value = "";
                _usernameParameter.Value = _forcedUser;
                _passwordParameter.Value = "";
                _storedPw = "";
            }
            Check4ValidConnect();
        }

        /// <summary>
        /// Connect is allowed only when the address is non-empty and both the password and the user
        /// name are either typed or have a configured default; for example an empty password box
        /// with no DefaultPassword gives false. The result is also published as enableConnect.
        /// </summary>
        protected internal virtual bool Check4ValidConnect()
        {
            bool okIfFound = !"".Equals(_pcAddrParameter.Value)
                && (!string.IsNullOrEmpty(_defaultPw) || !"".Equals(_passwordParameter.Value))
                && (!string.IsNullOrEmpty(_defaultUser) || !"".Equals(_usernameParameter.Value));
            _enableConnectParameter.Value = okIfFound;
            PublishParameters();
            return okIfFound;
        }

        /// <summary>
        /// Starts the configured demo class as a child mApp on a pool thread, without any network
        /// connection.
        /// </summary>
        protected internal virtual void DemoPressed(String demoAppClass)
        {
            SetStatus("disconnectCode", 0, false);
            SetStatus("startingDemo", true, true);
            HomeStatus = null;
            ArgMap demoArgs = new ArgMap();
            // A demo needs no connection, so MAppResume will not reconnect for it.
            _mAppNeedsConnection = false;

            MThreadPool.QueueUserWorkItem(() =>
            {
                try
                {
                    ArgMap theDemoArgs = demoArgs;
                    ArgMap demoStatus = null;
                    lock (_childAppLock)
                    {
                        // Only one child can exist; a second press while a demo is running does
                        // nothing.
                        if (_childApp != null)
                        {
                            return;
                        }
                        // Searches every loaded assembly for the type by full name and takes the
                        // first match.
                        Type appType = AppDomain.CurrentDomain.GetAssemblies()
                            .Select(a => a.GetType(demoAppClass))
                            .FirstOrDefault(t => t != null);
                        if (appType == null)
                        {
                            throw new ArgumentException("Unable to load demo class: " + demoAppClass);
                        }
                        object demoAppObj = Activator.CreateInstance(appType);
                        _childApp = (IMApp)demoAppObj;
                        // The demo receives this app's communication manager and app control
                        // through its init arguments.
                        theDemoArgs["IMAppInit_cm"] = _cm;
                        theDemoArgs["IMAppInit_appControl"] = AppControl;
                        _childApp.MAppInit(theDemoArgs);
                        demoStatus = _childApp.MAppInfo;
                    }

                    // release childAppLock before the PushMApp (allows the demo to close itself)
                    AppControl.PushMApp(demoStatus); // push demo onto stack
                    SetStatus("startingDemo", false, true);
                }
                catch (Exception ex)
                {
                    _log.Error("Unable to start direct demo app", ex);
                    SetStatus("startingDemo", false, true);
                    HomeStatus = "Unable to load demo app: " + ex.Message;
                }
            });
        }

        /// <summary>
        /// Queues the connect on a pool thread so the caller's thread never waits on validation or
        /// on the network.
        /// </summary>
        protected internal virtual void ConnectPressed(bool isResumeConnect)
        {
            bool tmpResume = isResumeConnect;
            MThreadPool.QueueUserWorkItem(() => { DoConnectPressed(tmpResume); });
        }

        //Sequence function for ConnectPressed, required to avoid race condition with CloseDemoMApp
        private void DoConnectPressed(object isResumeConnectObj)
        {
            // Stops at once with badEntry if the boxes cannot connect; otherwise it moves
            // notConnected to startingConnect under the lock, so a second connect that arrives
            // while one is running is dropped.
            bool isResumeConnect = (bool)isResumeConnectObj;
            if (!Check4ValidConnect())
            {
                SetStatus("badEntry", true, true);
                return;
            }
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.notConnected)
                {
                    return;
                }
                _connectState = ConnectSM.startingConnect;
                _mAppNeedsConnection = true;
            }
            // Saves first so that a password typed just before pressing Connect is hashed into
            // _storedPw before DoDirectConnect reads it.
            SaveSetup();
            // Resets the connection flags before connecting; only the last call triggers
            // UpdateStatus, which then shows the connecting message.
            SetStatus("hasInitialConnection", isResumeConnect, false);
            SetStatus("hasNetworkConnection", false, false);
            SetStatus("disconnectCode", null, true);
            SetStatus("connecting2MLink", false, false);
            DoDirectConnect();
        }

        protected internal virtual void DoDirectConnect()
        {
            ArgMap connectOptions = new ArgMap();
            _connectHost = _pcAddrParameter.Value;
            connectOptions["hostport"] = "tcp://" + _connectHost;
            string addrUsername = _usernameParameter.Value.Trim();
            if ("".Equals(addrUsername))
            {
                addrUsername = _defaultUser;
            }
            connectOptions["user"] = addrUsername;
            string passwordBit;
            if ("".Equals(_storedPw))
            {
                passwordBit = MUtilities.PreHashPassword(_defaultPw);
            }
            else
            {
                passwordBit = _storedPw;
            }
            // A salt is present when it came with the credentials, as from a salted barcode; then
            // the hash goes as saltedPw, and otherwise as pw.
            if ("".Equals(_storedSalt) == false)
            {
                connectOptions["saltedPw"] = passwordBit;
                connectOptions["salt"] = _storedSalt;
            }
            else
            {
                connectOptions["pw"] = passwordBit;
            }
            HomeStatus = null;
            UpdateStatus();

            connectOptions["authType"] = "s";
            connectOptions["direct"] = (true);
            connectOptions["securityType"] = "l";
            // openTimeout is given as a long and timeout as an int, both 10000 and 15000 as set
            // here.
            connectOptions["openTimeout"] = (10000L);
            connectOptions["timeout"] = (15000);
            StartConnect(connectOptions);
        }

        /// <summary>
        /// Starts the connection only while the app is Resumed; otherwise it closes out the
        /// startingConnect state so a later connect can begin.
        /// </summary>
        internal virtual void StartConnect(ArgMap connectParameters)
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Resumed)
                {
                    CloseConnection(true);
                    return;
                }
            }
            string hostport = connectParameters.GetString("hostport");

            OS.Instance.LogEvent("Starting Remote Connect", new ArgMap { { "hostport", hostport } });

            // The handler is subscribed before Establish, and the state moves to sendingConnectMsg
            // first, so OnConnectChange no longer drops the events that follow.
            RemoteConnection.OnConnectionStatusChanged += OnConnectChange;
            lock (_stateLock)
            {
                _connectState = ConnectSM.sendingConnectMsg;
            }
            RemoteConnection.Establish(hostport, null, connectParameters);
        }

        /// <summary>
        /// Runs on the connection's event thread; events that arrive while still in startingConnect
        /// are dropped, and the rest are handed to _connectTaskWorker.
        /// </summary>
        public virtual void OnConnectChange(object obj, ConnectionStatusEventArgs args)
        {
            lock (_stateLock)
            {
                if (_connectState == ConnectSM.startingConnect)
                {
                    return; //want to ignore initial Closed event
                }
            }
            ConnectionStatusEventArgs tmpArgs = args;
            _connectTaskWorker.AddWork(() => ConnectChangeThread(tmpArgs));
        }

        /// <summary>
        /// Handles one connection event; it closes the connection if the app is no longer Resumed,
        /// and does nothing once the connect was abandoned (notConnected or closing).
        /// </summary>
        void ConnectChangeThread(ConnectionStatusEventArgs args)
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Resumed)
                {
                    CloseConnection(true);
                    return;
                }
            }
             lock (_stateLock)
            {
                if (_connectState == ConnectSM.notConnected || _connectState == ConnectSM.closing)  //Too late, already gave up
                {
                    return;
                }
            }
            switch ( args.Status ) 
            {    
                case ConnectionStatus.Opened:
                {
                    OS.Instance.LogEvent("Remote Connection Established");
                    bool alreadyConnected;
                    bool fromClosedState;
                    lock (_stateLock)
                    {
                        // Don't disconnect/reconnect when Connected2Host == true
	                    // This can happen when one connect is at secure stage, and another kicks in
	                    // with a lower security
                        // Only want to sendConnectMsg at start of first connection
                        alreadyConnected = _connectState == ConnectSM.connected2PC;
                        // The first Opened event picks the next state: with the home screen active
                        // it waits for a shell; otherwise a child mApp is already showing (a
                        // resume), so the state goes straight to connected2PC.
                        if (_connectState == ConnectSM.sendingConnectMsg)
                        {
                            if (AppControl.IsHomeActive)
                            {
                                _connectState = ConnectSM.waitingForShell;
                            }
                            else
                            {
                                _connectState = ConnectSM.connected2PC; 
                            }
                        }
                        else if (!alreadyConnected)
                        {
                            return;
                        }
                        // Read after the transition, so it is true only on the path where home was
                        // not active. For example, with home inactive the state becomes
                        // connected2PC and EnableMAppData runs, while an Opened event while
                        // already connected only refreshes the flags.
                        fromClosedState = _connectState == ConnectSM.connected2PC;
                    }
                    SetStatus("hasInitialConnection", true, false);
                    SetStatus("hasNetworkConnection", true, false);
                    SetStatus("disconnectCode", null, true);
                    if (alreadyConnected)
                    {
                        break;
                    } 
                    if (fromClosedState)
                    {
                        AppControl.EnableMAppData();
                    }
                    else
                    {
                        // Arms the shell timer, then watches the directory; Refresh prompts a
                        // directory update that runs OnDirChange.
                        _shellTimer.Change(ShellTimeout, 10000, 0);
                        _shellTimer.Start();
				        _dir.OnDirectoryChanged += OnDirChange;
			            _dir.Refresh();
                    }
                    break;
                }
                case ConnectionStatus.Closed:
                case ConnectionStatus.Aborted:
                {
                    OS.Instance.LogEvent("Remote Connection Disconnected");
                    DisconnectError disconnectError;
                    IPAddress addr;
                    // The cause is picked in order: an address that is not a literal IP gives
                    // CANT_GET_MY_IP_ADDRESS; otherwise the platform network check; and when that
                    // returns 0, the connection's own error code.
                    if (!IPAddress.TryParse(_pcAddrParameter.Value, out addr))
        	        {
                        disconnectError = DisconnectError.CONERR_DIS_CANT_GET_MY_IP_ADDRESS;
                    }
                    else
                    {
                        disconnectError = Platform.Instance.CheckForNetworkConnection(_pcAddrParameter.Value);
                        if ( disconnectError == 0)
                        {
                            disconnectError = args.ErrorCode ;
                        }
                    }

                    SetStatus("disconnectCode", disconnectError, false);
                    SetStatus("hasNetworkConnection", false, true);
                    // Only Closed tears down the state here, and it keeps disconnectCode for
                    // UpdateStatus to show; Aborted leaves the state for whatever comes next.
                    if (args.Status == ConnectionStatus.Closed)
                    {
                        CloseConnection(false);
                    }
                    break;
                 }
                 default:
					break;
            }
        }

        /// <summary>
        /// Fires when no shell appeared in time; the state check makes it do nothing if OnDirChange
        /// already moved to connected2PC or the connect was closed.
        /// </summary>
        void ShellTimeout()
        {
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.waitingForShell)
                {
                    return;
                }
            }
            SetStatus("noShell", true, false);
            SetStatus("hasNetworkConnection", false, false);
            CloseConnection(true);
            UpdateStatus();
        }

        /// <summary>
        /// Gathers directory matches for every configured shell name; until at least one is found
        /// it keeps listening.
        /// </summary>
        public virtual void OnDirChange(object obj, CommunicationDirectoryEventArgs args)
        {
            ArgList foundMAppList = new ArgList();
            foreach (string aShellName in _shellNameList)
            {
                ArgList localList = _dir.FindByRegex(null, aShellName, "mPlugin");
                foundMAppList.AddRange(localList);
            }
            if (foundMAppList.Count == 0)
            {
                return;
            }
            // The timer and the subscription are stopped before the state check, so a match that
            // arrives after a close still unhooks them.
            _shellTimer.Stop();
            _dir.OnDirectoryChanged -= OnDirChange;
            lock (_stateLock)
            {
                if (_connectState != ConnectSM.waitingForShell)
                {
                    return;
                }
                _connectState = ConnectSM.connected2PC;
            }
            // With more than one match, the first entry of the combined list is pushed as the
            // shell mApp.
            ArgMap aMAppMap = foundMAppList.GetArgMap(0);

            AppControl.PushMApp(aMAppMap);
       }

        /// <summary>
        /// Idempotent teardown: the closing state makes any other caller return early, so Close
        /// runs once per connection. With true, the disconnect code is dropped so no error message
        /// follows the close.
        /// </summary>
        public virtual void CloseConnection(bool ignoreDisconnectError)
        {
            lock (_stateLock)
            {
                if (_connectState == ConnectSM.notConnected || 
                    _connectState == ConnectSM.closing)
                {
                    return; //already closed
                }
                _connectState = ConnectSM.closing;
            }
            _dir.OnDirectoryChanged -= OnDirChange;
            RemoteConnection.Close();
            if (ignoreDisconnectError)
            {
                RmStatus("disconnectCode");
            }
            lock (_stateLock)
            {
                _connectState = ConnectSM.notConnected;
            }
            UpdateStatus();
        }

        /// <summary>
        /// Identity of this home mApp for the app stack; for example, plugin name P on local node N
        /// gives path //N/i/P. An empty map is returned after close.
        /// </summary>
        public override ArgMap MAppInfo
        {
            get
            {
                ArgMap info = new ArgMap();
                MPlugin homePlugin = _homePlugin;
                if (homePlugin == null)
                {
                    return info;
                }
                info["name"] = homePlugin.PluginName;
                info["path"] = "//" + _cm.LocalNodeId + "/i/" + homePlugin.PluginName;
                return info;
            }
        }

        /// <summary>
        /// Replaces the mApp side of the status with a copy of the map it reports, then adds the
        /// home flags back on top of it. mAppLostTime is dropped so that the lost-mApp timer starts
        /// again.
        /// </summary>
        public override void MAppStatusChange(ArgMap newStatusMap)
        {
            lock (_homeStatus)
            {
                _mAppStatus = new ArgMap(newStatusMap);
                _homeStatus.Remove("mAppLostTime");
                _mAppStatus.Add(_homeStatus);

                UpdateStatus();
            }
        }

        /// <summary>
        /// Writes a flag into both maps under the _homeStatus lock; the lock is re-entrant, so
        /// UpdateStatus can call this while already holding it.
        /// </summary>
        public virtual void SetStatus(string key, object newValue, bool doUpdate)
        {
            lock (_homeStatus)
            {
                if (!object.ReferenceEquals(_homeStatus[key], newValue))
                {
                    _homeStatus[key] = newValue;
                    _mAppStatus[key] = newValue;
                }
                if (doUpdate)
                {
                    UpdateStatus();
                }
            }
        }

        /// <summary>
        /// Removes a flag from both maps; this is also how one-shot flags are consumed once
        /// UpdateStatus has shown them.
        /// </summary>
        void RmStatus(string key)
        {
            lock (_homeStatus)
            {
                _homeStatus.Remove(key);
                _mAppStatus.Remove(key);
            }
        }

        /// <summary>
        /// Target of the delayed resume check; clearing waiting4Resume lets UpdateStatus schedule a
        /// new check if one is still needed.
        /// </summary>
        internal void ReUpdateStatus()
        {
            RmStatus("waiting4Resume");
            UpdateStatus();
        }

        /// <summary>
        /// Picks the single message to show from _mAppStatus by fixed priority and returns at the
        /// first match: pending error, bitmap failure, loading error, About screen, disconnect
        /// while away, JSON error, bad entry, scan failure, first-connect failure, no shell, stream
        /// error, connecting, resume wait, loading, lost mApp. With none of these, the dialog is
        /// cleared.
        /// </summary>
        internal virtual void UpdateStatus()
        {
            ConnectSM connectState; 
            ArgMap val = new ArgMap();
            // The current user name is published locally on every call, even when an error dialog
            // blocks the rest.
            val["value"] = _usernameParameter.Value;
            CommunicationManager.Instance.PublishLocal("_System_User", val);

            lock (_stateLock)
            {
                connectState = _connectState;
            }
            lock (_homeStatus)
            {
                long now = CommunicationUtilities.GetRelativeTimeMilliseconds();
                // Focus is judged by mAppIndex being 0; when the key is absent the default of -1
                // counts as not in focus.
                bool inFocus = _mAppStatus.GetInt("mAppIndex", -1) == 0;
                if (_curMessageIsError)
                {
                    return;
                }
                if ( _mAppStatus.ContainsKey("failedWritingBitmap") )
                {
                    _curMessageIsError = true;
                    SetDialogMessage(_mAppStatus.GetString("failedWritingBitmap"), false, "{res @string/OK}");
                    _mAppStatus.Remove("failedWritingBitmap");
                    return;
                }
                // Both loading flags are consumed at once; a timeout with no error code is mapped
                // to 5002, and code 5002 then looks up string LE_5002.
                int loadingError = _mAppStatus.GetInt("mAppLoadingErrorCode", -1);
                bool loadTimeout = _mAppStatus.GetBool("loadTimeout", false);
                RmStatus("mAppLoadingErrorCode");
                RmStatus("loadTimeout");
                if ( loadingError < 0 & loadTimeout )
                {
                    loadingError = 5002; //DisplayContentLoadingTimeout
                }
                if (loadingError > 0)
                {
                    string key = "{res @string/LE_" + loadingError.ToString() + "}";
                    // If this is in focus while a connection is up, the error closes the child and
                    // the connection and is shown as home status; otherwise it becomes a modal OK
                    // dialog held by _curMessageIsError.
                    if (inFocus && connectState != ConnectSM.notConnected)
                    {
                        DisconnectChild();
                        HomeStatus = key;
                        SetDialogMessage(null, true, null);
                        CloseConnection(true);
                    }
                    else
                    {
                        _curMessageIsError = true;
                        SetDialogMessage(key, false, "{res @string/OK}");
                    }
                    if (IsAboutVisible)
                    {
                        IsAboutVisible = false;
                    }
                    else if (_mAppStatus.ContainsKey("startingDemo"))
                    {
                        RmStatus("startingDemo");
                    }
                    return;
                }
                bool isLoading = _mAppStatus.GetBool("mAppIsLoading", false);
                bool isDisplaying = _mAppStatus.GetBool("mappIsDisplaying", false);
                if (IsAboutVisible)
                {
                    _log.Debug("Status: About visible");
                    if (isDisplaying || isLoading)
                    { 
                        SetDialogMessage("{res @string/H_LOADING_MAPP}", true, null);
                    }
                    else
                    {
                        SetDialogMessage(null, false, null);
                    }
                    return;
                }
                bool noNetworkPopups = _mAppStatus.GetBool("noNetworkPopups", false);
                bool hasNetworkConnection = _mAppStatus.GetBool("hasNetworkConnection", false);
                DisconnectError disconnectCode =
                    (DisconnectError)_mAppStatus.GetInt("disconnectCode", 0);
                bool mAppIsConnected = _mAppStatus.GetBool("mAppIsConnected", true);
                long disconnectTime = _mAppStatus.GetLong("disconnectTime",  0);
                // A network loss while away from home waits 2000 ms before showing a popup: the
                // first call stamps disconnectTime and schedules a recheck, and calls before the
                // 2000 ms are up return quietly. For example, a stamp at 5000 keeps silent until
                // now reaches 7000.
                if (!inFocus && !hasNetworkConnection && disconnectCode != 0)
                {
                    if (disconnectTime==0)
                    {
                        SetStatus("disconnectTime", now, false);
                        KfHelpers.Schedule(ReUpdateStatus, 2000);
                        _log.Debug("Starting wait for disconnect message");
                        return;
                    }
                    if (now-2000 < disconnectTime)
                    {
                        _log.Debug("Status: Waiting to put up disconnect message");
                        return;
                    }
                    if (!noNetworkPopups)
                    {
                        _log.Debug("Status: Network disconnect while running");
                        SetDialogMessage("{res @string/H_LOST_NETWORK}", true, null);
                        return;
                    }
                    _log.Debug("Status: Network disconnect bug NoNetworkPopups");
                    return;
                }
                else if (disconnectTime > 0 && !mAppIsConnected)
                {
                    return;
                }
                RmStatus("disconnectTime");

                int jsonErrCode = _mAppStatus.GetInt("kfJsonErrCode");
                if (jsonErrCode != 0)
                {
                    RmStatus("kfJsonErrCode");
                    HomeStatus = "{res @string/KfJsonErr_" + jsonErrCode.ToString() + "}";
                    SetDialogMessage(null, true, null);
                    return;
                }
                if (_mAppStatus.GetBool("badEntry", false))
                {
                    RmStatus("badEntry");
                    _log.Debug("Status: Bad connect parameters");
                    HomeStatus = "{res @string/ConnectBadEntryMsg}";
                    SetDialogMessage(null, true, null);
                    return;
                }

                int failedBarcode = _mAppStatus.GetInt("failedScanCode", 0);
                if (failedBarcode != 0)
                {
                    RmStatus("failedScanCode");
                    _log.Debug("Status: Scan failed");
                    if (failedBarcode == 1)
                    {
                        HomeStatus = "{res @string/ScanBadBarcode}";
                    }
                    else
                    {
                        HomeStatus = "{res @string/ScanOpenFailed}";
                    }
                    SetDialogMessage(null, true, null);
                    return;
                }

                bool hasInitialConnection = _mAppStatus.GetBool("hasInitialConnection", false);
                // A disconnect before any connection was confirmed is treated as a failed connect;
                // the three policy errors get their own message keyed by the numeric code, and
                // every other code shares IODIS_*.
                if (connectState != ConnectSM.notConnected && !hasInitialConnection && 
                    !hasNetworkConnection && disconnectCode != 0)
                {
                    if (disconnectCode == DisconnectError.CONERR_DIS_SECURITY_POLICY ||
                        (disconnectCode == DisconnectError.CONERR_DIS_AUTH_POLICY ||
                         disconnectCode == DisconnectError.CONERR_DIS_MLINK_POLICY ) )
                    {
                        HomeStatus = "{res @string/IODIS_" + (int)disconnectCode + "}";
                    }
                    else
                    {
                        HomeStatus = "{res @string/IODIS_*}";
                    }

                    _log.Debug("Status: Initial network disconnect");
                    RmStatus("disconnectCode");
                    SetDialogMessage(null, true, null);
                    CloseConnection(true);
                    return;
                }
                if (_mAppStatus.GetBool("noShell", false))
                {
                    RmStatus("noShell");
                    _log.Debug("Status: Can't find shell");
                    HomeStatus = "{res @string/IODIS_NO_APP}";
                    SetDialogMessage(null, true, null);
                    return;
                }
                if (_mAppStatus.GetBool("mAppCreateStreamError", false))
                {
                    _log.Debug("Status: Create stream error");
                    HomeStatus = null;
                    SetDialogMessage("{res @string/H_CREATE_STREAM_ERROR}", false, null);
                    return;
                }
                // Any state between Connect and the shell being found shows the connecting dialog
                // with the host captured at connect time.
                if (connectState == ConnectSM.sendingConnectMsg ||
                    connectState == ConnectSM.startingConnect ||
                    connectState == ConnectSM.waitingForShell )
                {
                    _log.Debug("Status: Connecting message");
                    HomeStatus = null;
                    SetDialogMessage("{res @string/ConnectingMessage} " + _connectHost, true, null);
                    RmStatus("mAppLostTime");
                    return;
                }

                long resumeTime = _mAppStatus.GetLong("resumeTimestamp", 0);
                bool isResuming = (resumeTime != 0) ;
                _log.Debug("isResuming=" + isResuming + ", isMAppConnected=" + mAppIsConnected);
                // After a resume, the connecting message is shown for up to 3000 ms from
                // resumeTimestamp; without a network, and with no lost-mApp message up, the start
                // point moves to now. For example, resumeTime 10000 and now 11200 schedules a
                // recheck in 1800 ms; from 13000 on, the lost-mApp message is shown.
                if (isResuming && !mAppIsConnected)
                {
                    bool lostMappUp = _mAppStatus.GetBool("lostMappUp", false);
                    if (!hasNetworkConnection && !lostMappUp)
                    {
                        resumeTime = now;
                        SetStatus("resumeTimestamp", now, false);
                    }
                    if (now < resumeTime + 3000)
                    {
                        _log.Info("Status: Connecting message");
                        HomeStatus = null;
                        SetDialogMessage("{res @string/ConnectingMessage} " + _connectHost, true, null);
                        RmStatus("mAppLostTime");
                        if (_mAppStatus.GetBool("waiting4Resume", false) == false)
                        {
                            KfHelpers.Schedule(UpdateStatus, 3000 - (now-resumeTime));
                            SetStatus("waiting4Resume", true, false);
                        }
                    }
                    else
                    {
                        _log.Debug("Status: Lost mApp after resume");
                        SetDialogMessage("{res @string/H_LOST_CONN_MAPP}", false, null);
                        SetStatus("lostMappUp", true, false);
                    }
                    return;
                }
                RmStatus("waiting4Resume");
                RmStatus("resumeTimestamp");
                RmStatus("lostMappUp");

                bool isStartingDemo = _mAppStatus.GetBool("startingDemo", false);
                _log.Warn("Loading=" + isLoading + ", Displaying=" + isDisplaying +
                    ", Starting Demo=" + isStartingDemo);
                if (isDisplaying || isLoading || isStartingDemo)
                {
                    _log.Debug("Status: Loading...");
                    SetDialogMessage("{res @string/H_LOADING_MAPP}", true, null);
                    return;
                }
                // Losing the mApp on a live connection uses the same delay pattern as the network
                // case, with 3000 ms and mAppLostTime as the stamp.
                if (connectState == ConnectSM.connected2PC && !mAppIsConnected)
                {
                    long lostTime = _mAppStatus.GetLong("mAppLostTime", 0);
                    if (lostTime == 0)
                    {
                        SetStatus("mAppLostTime", now, false);
                        KfHelpers.Schedule(ReUpdateStatus, 3000);
                        _log.Debug("Starting wait for lost mApp message");
                        return;
                    }
                    if (now-3000 < lostTime)
                    {
                        _log.Debug("Status: Waiting to put up lost mApp message");
                        return;
                    }
                    if (!noNetworkPopups)
                    {
                        _log.Debug("Status: Lost mApp while running");
                        SetDialogMessage("{res @string/H_LOST_CONN_MAPP}", true, null);
                        return;
                    }
                    _log.Debug("Status: Lost mApp but NoNetworkPops");
                    return;
                }
            }
            // Reached only when no branch above returned: the lost-mApp stamp is cleared and the
            // dialog is hidden.
            RmStatus("mAppLostTime");
            SetDialogMessage(null, false, null);
            _log.Debug("Status: no messages to display");
        }

        /// <summary>
        /// Allowed only from Created or Stopped; any other state ignores the call, and the base
        /// class is not called either.
        /// </summary>
        public override void MAppStart()
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Created && _homeAppState != OsAppSM.Stopped)
                {
                    return;
                }
                _homeAppState = OsAppSM.Started;
            }
            base.MAppStart();
        }

        /// <summary>
        /// Allowed only from Started or Paused. A connect is started when this pause closed a
        /// connection that a child mApp was using, or once for AutoConnect when both the user and
        /// password boxes are filled.
        /// </summary>
        public override void MAppResume()
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Started && _homeAppState != OsAppSM.Paused)
                {
                    return;
                }
                _homeAppState = OsAppSM.Resumed;
            }
            bool startedHere = _mAppNeedsConnection && !AppControl.IsHomeActive;
            bool startConnect = startedHere;
            if (_autoConnect)
            {
                if (!"".Equals(_usernameParameter.Value) && !"".Equals(_passwordParameter.Value))
                {
                    startConnect = true;
                }
                _autoConnect = false;
            }
            
            // A running demo child is resumed instead, and no connect is started for it.
            lock (_childAppLock)
            {
                if (_childApp != null)
                {
                    _childApp.MAppResume();
                    startConnect = false; 
                }
            }

            // When a connect starts, resumeTimestamp is stamped so UpdateStatus shows the resume
            // wait; otherwise mApp data is enabled at once.
            if (startConnect && !IsAboutVisible)
            {
                SetStatus("resumeTimestamp", CommunicationUtilities.GetRelativeTimeMilliseconds(), false);
                ConnectPressed(startedHere);
            }
            else
            {
                AppControl.EnableMAppData();
            }

            base.MAppResume();
        }

        /// <summary>
        /// Runs when mApps above home are popped; level 0 means home is on top again, so the child
        /// and the connection are closed on a pool thread.
        /// </summary>
        public override void MAppPopped(int mAppLevel)
        {
            SetDialogMessage(null, false, null);
            SetStatus("poppedTimestamp", CommunicationUtilities.GetRelativeTimeMilliseconds(), false);
            if (IsAboutVisible)
            {
                // Leaving the About screen with no demo child and an mApp still above home
                // reconnects if no connection exists.
                if (_childApp == null && mAppLevel >= 1)
                {
                    bool isNotConnected;
                    lock (_stateLock)
                    {
                        isNotConnected = _connectState == ConnectSM.notConnected;
                    }
                    if (isNotConnected)
                    {
                        ConnectPressed(false);
                    }
                }
                IsAboutVisible = false;
            }
            if (mAppLevel == 0)
            {
                MThreadPool.QueueUserWorkItem(DisconnectChild);
            }
            else
            {
                UpdateStatus();
            }

            base.MAppPopped(mAppLevel);
        }

        /// <summary>
        /// Pausing is allowed only from Resumed; it pauses any demo child and always closes the
        /// connection, which MAppResume restores through _mAppNeedsConnection.
        /// </summary>
        public override void MAppPause()
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Resumed)
                {
                    return;
                }
                _homeAppState = OsAppSM.Paused;
            }
            lock (_childAppLock)
            {
                if (_childApp != null)
                {
                    _childApp.MAppPause();
                }
            }
            CloseConnection(true);

            base.MAppPause();
        }

        /// <summary>
        /// Any state except Closed becomes Stopped; the base class is called in every case.
        /// </summary>
        public override void MAppStop()
        {
            lock (_appStateLock)
            {
                if (_homeAppState != OsAppSM.Closed)
                {
                    _homeAppState = OsAppSM.Stopped;
                }
            }

            base.MAppStop();
        }

        /// <summary>
        /// Runs the teardown once: it closes the child, then the connection, then the plugin, and
        /// clears _homePlugin so PublishParameters and MAppInfo skip it afterwards.
        /// </summary>
        public override void MAppClose()
        {
            lock (_appStateLock)
            {
                if (_homeAppState == OsAppSM.Closed)
                {
                    return;
                }
                _homeAppState = OsAppSM.Closed;
            }
            if (AppControl == null)
            {
                //unit test
                return;
            }
            DisconnectChild();
            CloseConnection(true);
            MPlugin homePlugin = _homePlugin;
            _homePlugin = null;
            if (homePlugin != null)
            {
                homePlugin.Close();
            }
            base.MAppClose();
        }

        /// <summary>
        /// Home has become the active mApp: any child and connection are closed and the previous
        /// disconnect is forgotten before the status is redrawn.
        /// </summary>
        public override void MAppActive()
        {
            DisconnectChild();
            SetStatus("hasInitialConnection", false, false);
            RmStatus("disconnectCode");
            UpdateStatus();
        }

        /// <summary>
        /// Closes the demo child under its lock, then the connection; it is safe to call when
        /// neither exists.
        /// </summary>
        public virtual void DisconnectChild()
        {
            lock (_childAppLock)
            {
                if (_childApp != null)
                {
                    _childApp.MAppClose();
                    _childApp = null;
                }
            }
            CloseConnection(true);
        }

        /// <summary>
        /// Fills the boxes from a scanned code and connects. The three parsers are tried in order
        /// and the first non-null result is used; codes that use mLink or lack a host or a user are
        /// rejected with failedScanCode 1.
        /// </summary>
        public virtual void LoginFromBarcode(string res)
        {
            KfBarcode kfBarcode = (KfBarcode.parseBarcode("agilentbenchvue", "b", "a", res) ??
                                   KfBarcode.parseBarcode("agilentmviewer", "mv", "a", res)) ??
                                   KfBarcode.parseBarcode("agilenticpms", "m", "a", res);
            _log.Warn("Scan parsed: " + (kfBarcode == null ? null : kfBarcode.host));
            if ( kfBarcode == null || kfBarcode.useMLink || 
                 kfBarcode.host == null || kfBarcode.user == null)
            {
                SetStatus("failedScanCode", 1, true);
                return;
            }
            _pcAddrParameter.Value = kfBarcode.host;
            _usernameParameter.Value = kfBarcode.user;
            // A code without a password only fills the address and user, and leaves the user to
            // press Connect.
            if (kfBarcode.Password == null)
            {
                _passwordParameter.Value = "";
                return;
            }
            // The scanned password is stored as the credential directly, without PreHashPassword;
            // a salted code sets a non-empty salt so DoDirectConnect sends it as saltedPw.
            _passwordParameter.Value = "\xFF\xFF\xFF\xFF\xFF\xFF\xFF\xFF";
            _storedPw = kfBarcode.Password;
            _storedSalt = kfBarcode.isSalted ? "X" : "";
            // The state is forced to Resumed unless closed, because StartConnect and
            // ConnectChangeThread give up in any other state.
            lock (_appStateLock)
            {
                if (_homeAppState == OsAppSM.Closed)
                {
                    return;
                }
                _homeAppState = OsAppSM.Resumed;
            }
            _log.Warn("Scan connecting to " + kfBarcode.host );
            ConnectPressed(false);
        }
        
       /// <summary>
       /// Lifecycle states driven by the MApp* overrides; UnInitialized is never assigned in this
       /// class.
       /// </summary>
       internal enum OsAppSM {
            UnInitialized,
            Created,   
            Started,  //Partially displayed   
            Resumed,  //Fully displayed
            Paused,	  //Partially displayed
            Stopped,  //Not displayed
            Closed    //Stopped, destroyed.
        }

        /// <summary>
        /// Connection progress states; closing exists only inside CloseConnection, between the two
        /// locked sections.
        /// </summary>
        internal enum ConnectSM {
            notConnected,
            closing,
            startingConnect,
            sendingConnectMsg,	//Establish has been called
            waitingForShell,        //Connected, Timer has been started
            connected2PC
        }

    }
}
