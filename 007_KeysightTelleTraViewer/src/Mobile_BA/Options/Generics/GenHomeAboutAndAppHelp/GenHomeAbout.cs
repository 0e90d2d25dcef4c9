using CommFabProtocol = Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer
{
    #region Generic

    internal class GenHomeAbout: IMApp
    {
        #region Member variables

        internal MPlugin plugin;
        internal CommFabProtocol.ICommunicationManager cm;
        internal IAppControl _appControl;
        internal CommFabProtocol.ArgMap sysProps;

        internal ScalarParameter<string> aboutTitleParameter = new ScalarParameter<string>("aboutTitle");
        internal ScalarParameter<string> appNameParameter = new ScalarParameter<string>("appName");
        internal ScalarParameter<int> pageIndexParameter = new ScalarParameter<int>("pageIndex");
        internal ScalarParameter<bool> productParameter = new ScalarParameter<bool>("productButt");
        internal ScalarParameter<bool> supportParameter = new ScalarParameter<bool>("supportButt");
        internal ScalarParameter<bool> eulaParameter = new ScalarParameter<bool>("eulaButt");
        internal ScalarParameter<string> versionParameter = new ScalarParameter<string>("versionInfo");
        internal ScalarParameter<string> buildParameter = new ScalarParameter<string>("buildInfo");
        internal ScalarParameter<string> builtOnParameter = new ScalarParameter<string>("builtOn");
        internal ScalarParameter<string> htmlFileParameter = new ScalarParameter<string>("htmlFile");
        #endregion

        #region IMApp Impelmentation

        /// <summary>
        /// Sequencer calls this
        /// </summary>
        /// <param name="initParms"></param>
        public virtual void MAppInit(CommFabProtocol.ArgMap initParms)
        {
            OS.Instance.TimeLog.Stamp("About: mAppInit");

            cm = (CommFabProtocol.ICommunicationManager)initParms["IMAppInit_cm"];
            _appControl = (IAppControl)initParms["IMAppInit_appControl"];

            sysProps = _appControl.SystemProperties;

            // Get arglist for this MApp
            CommFabProtocol.ArgMap appConfig = _appControl.AppConfig;

            // Start About plug-in
            plugin = new MPlugin();
            CommFabProtocol.ArgMap pluginParms = new CommFabProtocol.ArgMap();
            pluginParms["guiZipBytes"] = _appControl.LoadResource( "GenHomeAbout.zip" );
            pluginParms["guiResourceDir"] = "GenHomeAbout";
            // The plugin must be initialized before any RegisterParameter call below.
            plugin.Initialize("<aboutMApp>", null, pluginParms, cm);

            // Set up parameters for user interface
            aboutTitleParameter.Value = "About";
            plugin.RegisterParameter(aboutTitleParameter);

            pageIndexParameter.Value = 0;
            plugin.RegisterParameter(pageIndexParameter);

            // 'Product Information' button
            productParameter.Value = false;
            productParameter.OnParameterChanged += (o, args) =>
            {
                // The URL is read from the captured appConfig on each press, not once during init.
                string url = appConfig.GetString("Options|About|Parms|productInformationUrl");
                _appControl.StartWebBrowser(url);
            };
            plugin.RegisterParameter(productParameter);

            // 'Product Support' button
            supportParameter.Value = false;
            supportParameter.OnParameterChanged += (o, args) =>
            {
                string url = appConfig.GetString("Options|About|Parms|supportUrl");
                _appControl.StartWebBrowser(url);
            };
            plugin.RegisterParameter(supportParameter);

            // 'EULA' button
            eulaParameter.Value = false;
            // Moves the UI to page index 1 and puts the button value back to false.
            eulaParameter.OnParameterChanged += (o, args) => { pageIndexParameter.Value = 1; eulaParameter.Value = false; };
            plugin.RegisterParameter(eulaParameter);

            // Application name (title text)
            //
            // Overriding precedence:
            // 1)  Configured string, always used.
            // 2)  Named by the native caller.
            // 3)  The MAppInfo additional name supplied by the caller.
            //
            string appString = appConfig.GetString("Options|About|Parms|appName")  // Configured text has precedence
                                  ?? sysProps.GetString("appName")  // Integrated with app
                                  ?? initParms.GetString("appName");  // Override from caller (rare case)

            appNameParameter.Value = appString;
            plugin.RegisterParameter(appNameParameter);

            // Version number parameter
            string major = sysProps.GetString("versionName");
            // If versionName is missing, this is just "Version " with nothing after it.
            versionParameter.Value = "Version " + major;
            plugin.RegisterParameter(versionParameter);

            // Build number (minor + patch version number, dot-notation)
            string minor = sysProps.GetString("buildVersion");
            buildParameter.Value = "Build " + minor;
            plugin.RegisterParameter(buildParameter);

            // Built on date
            string builtOn = sysProps.GetString("built");
            builtOnParameter.Value = "Built " + builtOn;
            plugin.RegisterParameter(builtOnParameter);

            // Example: name "Viewer", version "2.1", build "2.1.5", built "X" gives
            // "Viewer\nVersion 2.1\nBuild 2.1.5\nBuilt X". A missing property concatenates as
            // empty text.
            string appInfoString = appString + "\nVersion " + major + "\nBuild "
                    + minor + "\nBuilt " + builtOn;


            // Check to see if this is a development build
            string tempChannel = sysProps.GetString("channel");
            // The channel line is added only when the channel is non-empty and isDeveloperBuild is
            // true.
            if (!string.IsNullOrEmpty(tempChannel))
            {
                bool developmentBuild = sysProps.GetBool("isDeveloperBuild");
                if (developmentBuild)
                    appInfoString += "\nBuild Channel: " + tempChannel;
            }

            // This replaces the plain name set above, so the title shows name, version, build,
            // built-on and, for developer builds, the channel, one per line.
            appNameParameter.Value = appInfoString;

            // Pass the name of the file to be rendered into About screen's <embed>
            // Resource arrives in the same directory with GenHomeAbout.zip
            // EULA (End User License Agreement) page has been customized for iOS and Android.
            string platform = sysProps.GetString("platform", "ios");
            // Platform falls back to "ios" when not set. For "android" the file is
            // "eula_android.html", and the doubled braces below give the literal "{res
            // @file/eula_android.html}".
            string eulaFileName = "eula_" + platform + ".html";

            // Note: This syntax is a bit special: tells the webapp to look it up in
            // the same directory from where the GenHomeAbout.zip came from.
            htmlFileParameter.Value = string.Format("{{res @file/{0}}}", eulaFileName); 
            plugin.RegisterParameter(htmlFileParameter);

            // Started only after every parameter is registered and holds its final value.
            plugin.Start();
        }

        /// <summary>
        /// Sequencer calls this; not used for this MApp
        /// </summary>
        public void MAppPause()
        {
        }

        /// <summary>
        /// Sequencer calls this; not used for this MApp
        /// </summary>
        public void MAppResume()
        {
        }

        /// <summary>
        /// Sequencer calls this
        /// Provide information about this MApp
        /// </summary>
        public virtual CommFabProtocol.ArgMap MAppInfo
        {
            get
            {
                CommFabProtocol.ArgMap aMap = new CommFabProtocol.ArgMap();
                aMap["name"] = plugin.PluginName;
                // Path has the form "//<LocalNodeId>/i/<PluginName>". Valid only between MAppInit
                // and MAppClose, because both plugin and cm must be set.
                aMap["path"] = "//"+cm.LocalNodeId+"/i/"+plugin.PluginName;
                return aMap;
            }
        }

        public virtual void MAppClose()
        {
            plugin.Close();
            // After this, reading MAppInfo would throw, since plugin is null.
            plugin = null;
        }

        #endregion
    }

    #endregion
}
