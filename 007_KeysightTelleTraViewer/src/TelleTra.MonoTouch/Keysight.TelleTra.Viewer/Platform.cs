/*
 * Defines the abstract per-platform service layer of the viewer and the single instance the rest
 * of the code reaches through Platform.Instance. A static constructor builds that instance from
 * the concrete type named by an assembly-level PlatformAttribute. Initialize must then be called
 * so the subclass can set itself up and the shared SystemProperties map gets version and build
 * fields; those properties go to OS.Instance before the startup analytics event is logged. UI,
 * threading, text measurement and device actions are left abstract, or given no-op defaults, for
 * subclasses to supply. Analytics events pass through ConvertToDSS, so each one carries
 * defaultAnalyticsProperties.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.IO;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;
using Keysight.TelleTra.AppLibrary;
using Microsoft.AppCenter.Analytics;
using System.Linq;
using System.Globalization;

namespace Keysight.TelleTra.Viewer
{
    public abstract class Platform
    {

        //====================================================================================================
        //
        private static Platform _platform;
        #region Static Methods ...
        /// <summary>
        /// Runs once before Platform is first used. It reads PlatformAttribute from the assembly
        /// that contains Platform and instantiates the type it names; without the attribute,
        /// Instance stays null.
        /// </summary>
        static Platform()
        {
            PlatformAttribute platAttrib = Assembly.GetExecutingAssembly().GetCustomAttribute<PlatformAttribute>();
            if (platAttrib != null)
            {
                // The cast needs PlatformType to derive from Platform, and
                // Activator.CreateInstance(Type) needs the type to have a public parameterless
                // constructor.
                _platform = (Platform)Activator.CreateInstance(platAttrib.PlatformType);
            }
        }

        public static Platform Instance 
        {
            get {
                return _platform;
            }
        }
        #endregion

        protected Logger log = LogManager.GetLogger("Platform");
        /// <summary>
        /// Base key/value pairs that ConvertToDSS copies into every analytics event; protected so
        /// subclasses can add entries.
        /// </summary>
        protected Dictionary<string, string> defaultAnalyticsProperties = new Dictionary<string, string>();

        //====================================================================================================
        //
        protected Platform()
        {
        }

        //------------------------------------------------------------
        //
        protected abstract void PlatformInitialize(ArgMap options);
        /// <summary>
        /// Subclass setup runs first through PlatformInitialize. Then the version keys are written
        /// into SystemProperties and published to OS.Instance, and the startup event is logged
        /// last.
        /// </summary>
        public void Initialize(ArgMap options)
        {
            PlatformInitialize(options);

            Assembly asm = null;
            // The app assembly is found by whether it embeds viewerAppConfig.json, not by its
            // name, and the first such assembly in load order is used.
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (CommunicationUtilities.GetResource(a, "viewerAppConfig.json") != null)
                {
                    asm = a;
                    break;
                }
            }

            if (asm != null)
            {
                string version = asm.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                if (version == null && asm.Location != null)
                {
                    version = FileVersionInfo.GetVersionInfo(asm.Location)?.ProductVersion;
                }
                if (version == null)
                {
                    version = "0.0.0.0";
                }

                // Enforce Windows-style version - 
                // this is how we've instrumented in our servers.
                string[] parts = version.Split('.');
                string winVers = String.Format("{0}.{1}", parts[0], parts[1]);
                for (int i = 2; i < parts.Length; i++)
                {
                    if (parts[i] != "0")
                    {
                        winVers += ("." + parts[i]);
                    }
                }
                version = winVers;

                SystemProperties["versionName"] = version;

                // The numeric assembly Version is kept apart from the display versionName and is
                // decoded into a readable build time by ComputeTimeStamp.
                string buildVersion = asm.GetName().Version.ToString();
                SystemProperties["buildVersion"] = buildVersion;
                SystemProperties["built"] = ComputeTimeStamp(buildVersion);
            }
            else
            {
                // Without the config resource, placeholder values are written so these keys are
                // still present; only this branch sets buildTimestamp.
                SystemProperties["versionName"] = "0.0.0";
                SystemProperties["buildVersion"] = "0.0.0.0";
                SystemProperties["buildTimestamp"] = "0000000000";
                SystemProperties["built"] = "unknown";
            }

            // Hands SystemProperties to OS.Instance only after the version keys are in place.
            OS.Instance.PlatformProperties = SystemProperties;

            bool isBuildServer = SystemProperties.GetBool("isBuildServer", false);

            OS.Instance.AnalyticsLogger.LogEvent("Starting...");
        }

        /// <summary>
        /// Decodes the third and fourth build-version components into a display time. The third is
        /// a month index times 100 plus the day, where month index 1 is January 1999; the fourth is
        /// 10000 plus hour*100 plus minute. A non-numeric component gives "unknown", and fewer than
        /// four components leave parts[2] or parts[3] out of range.
        /// </summary>
        private static string ComputeTimeStamp(string buildVersion)
        {
            string[] parts = buildVersion.Split('.');
            if (!long.TryParse(parts[2], System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out long date))
            {
                return "unknown";
            }
            if (!long.TryParse(parts[3], System.Globalization.NumberStyles.Integer, CultureInfo.InvariantCulture, out long time))
            {
                return "unknown";
            }

            DateTime retVal;
            if (date != 0)
            {
                // Example: date 1305 gives month index 13, so year = 12/12 + 1999 = 2000, month =
                // 13 - 12 = 1 and day = 5. Time 10907 gives hour 9 and minute 7.
                int year = (int)(((date / 100) - 1) / 12 + 1999);
                int month = (int)((date / 100) - ((year - 1999) * 12));
                int day = (int)(date % 100);
                int hour = (int)((time - 10000) / 100);
                int minute = (int)((time - 10000) % 100);
                retVal = new DateTime(year, month, day, hour, minute, 0);
            }
            else
            {
                // A zero date component falls back to the current local time instead of an encoded
                // one.
                retVal = DateTime.Now;
            }
            // Invariant culture keeps the month name and AM/PM text independent of the device
            // locale.
            return retVal.ToString("MMM d, yyyy h:mm tt", CultureInfo.InvariantCulture);
        }
        //------------------------------------------------------------
        //
        public abstract void LayoutView(object view);

        //------------------------------------------------------------
        //
        public void AddChildView(object parent, object child)
        {
            OnAddChildView(parent, child);
        }
        protected abstract void OnAddChildView(object parent, object child);

        //------------------------------------------------------------
        //
        public void RemoveViewFromParent(object child)
        {
            OnRemoveViewFromParent(child);
        }
        protected abstract void OnRemoveViewFromParent(object child);

        //------------------------------------------------------------
        //
        public abstract void BeginInvokeOnMainThread(Action action);
        public abstract void InvokeOnMainThread(Action action);
        public abstract void RunOnMainThread(Action action);
        public abstract bool IsMainThread { get; }

        //------------------------------------------------------------
        //
        public virtual void GroupVisualUpdates(Action a)
        {
            // The default runs the action at once on the calling thread; overriding platforms can
            // batch the updates instead.
            a();
        }

        //------------------------------------------------------------
        //
        public abstract float Density { get; set; }
        public abstract float PixelDensity { get; set; }
        public abstract float ScaledDensity { get; set; }

        //------------------------------------------------------------
        //
        public abstract float ScreenWidth { get; }
        public abstract float ScreenHeight { get; }

        //------------------------------------------------------------
        //
        public abstract object CreateImage(byte[] data);

        /// <summary>
        /// The default writes nothing to outStream; only an overriding platform produces image
        /// data.
        /// </summary>
        internal virtual void PngFromView(object view, Stream outStream)
        {
        }

        /// <summary>
        /// The default neither writes a screenshot nor calls completion.
        /// </summary>
        internal virtual void CreateScreenshot(Stream outStream, Action completion)
        {
        }

        //------------------------------------------------------------
        //
        public SizeF MeasureText(string text, float textSize, int lines, TextStyle style)
        {
            // Both convenience overloads pass SizeF.Empty as constraints; the two-argument form
            // measures a single line in TextStyle.Normal.
            return MeasureText(text, textSize, lines, SizeF.Empty, style);
        }
        public SizeF MeasureText(string text, float textSize)
        {
            return MeasureText(text, textSize, 1, SizeF.Empty, TextStyle.Normal);
        }
        public abstract SizeF MeasureText(string text, float textSize, int lines, SizeF constraints, TextStyle style);


        //------------------------------------------------------------
        //
        internal Dictionary<string, string> ConvertToDSS(ArgMap info)
        {
            // Starts from a copy so the shared defaults are never changed. Each info entry is then
            // added with its value turned into text by ToString; null info gives just the
            // defaults.
            Dictionary<string, string> dict = new Dictionary<string, string>(defaultAnalyticsProperties);
            if (info != null)
            {
                dict.AddRange(info.ToDictionary(pair => pair.Key, pair => pair.Value.ToString()));
            }
            return dict;
        }

        //------------------------------------------------------------
        //
        private readonly ArgMap mEmptyMap = new ArgMap();
        /// <summary>
        /// Backing map for SystemProperties; AppConfig reads its nested "appConfig" map from here.
        /// </summary>
        protected ArgMap mSysProps = new ArgMap();
        public ArgMap SystemProperties
        {
            get { return mSysProps; }
        }
        public ArgMap AppConfig
        {
            // When no "appConfig" map is found, every caller gets the same shared mEmptyMap
            // instance.
            get { return mSysProps.GetArgMap("appConfig", mEmptyMap); }
        }

        //------------------------------------------------------------
        // actions from the menu bar - override or get saved in settings
        public virtual void SaveScreenshot(bool showImage)
        {
        }
        public virtual void SaveImage(object image)
        {
        }

        public virtual void ComposeEmail(string[] to, string subject, string body)
        {
        }

        public abstract void StartBrowser(string url);

        public virtual void SpeakText(string text, Action onCompleteAction, Action<string> onError)
        {

        }
        public virtual void PlayAudio(byte[] audio, string name)
        {

        }
        public virtual void PlayClick()
        {

        }
        public virtual void Vibrate()
        {
        }
        public virtual void ShareFile(string subject, string text, string pathToFile, string mimeType, Action onCompleteAction, Action<string> onError)
        {
            // The default reports failure through onError and never calls onCompleteAction;
            // ExportDb, ImportDb and ScanBarcode below behave the same way.
            onError("Not implemented.");
        }
        public virtual void ExportDb(string subject, string text, string pathToFile, string mimeType, Action onCompleteAction, Action<string> onError)
        {
            onError("Not implemented.");
        }
        public virtual void ImportDb(Action<string, byte[]> onComplete, Action<string> onError)
        {
            onError("Not implemented.");
        }
        public virtual void ScanBarcode(Action<string> onComplete, Action<string> onError)
        {
            onError("Not implemented.");
        }
        public virtual DisconnectError CheckForNetworkConnection(string host)
        {
            // The default returns the zero value of DisconnectError without checking the network.
            return default(DisconnectError);
        }

        //------------------------------------------------------------
        //
        public abstract bool DownloadInstallApp(string appJsonUrl);

        //============================================================
        //
        internal class ViewerAppCenterAnalyticsLogger : AnalyticsLogger
        {
            /// <summary>
            /// Platform whose defaultAnalyticsProperties are merged, through ConvertToDSS, into
            /// every event this logger sends to App Center Analytics.
            /// </summary>
            private Platform _platform;

            public ViewerAppCenterAnalyticsLogger(Platform p)
            {
                _platform = p;
            }

            public override void LogCrash(Exception e, ArgMap additionalInfo)
            {
                // Crashes are sent as ordinary events whose name includes the exception message,
                // not as crash reports.
                Analytics.TrackEvent("Exception catched :" + e.Message, _platform.ConvertToDSS(additionalInfo));
            }

            public override void LogEvent(string eventName, ArgMap additionalInfo)
            {
                Analytics.TrackEvent(eventName, _platform.ConvertToDSS(additionalInfo));
            }
        }

        //------------------------------------------------------------
        //
        public abstract byte[] LoadResource(String resourceName);

        //------------------------------------------------------------
        /// <summary>
        /// Language in ISO 639.
        /// </summary>
        public abstract string Language { get; }

        //------------------------------------------------------------
        /// <summary>
        /// Hardware in manufacturer - model format.
        /// </summary>
        public abstract string Hardware { get; }
    }
    //====================================================================================================
    //
    [AttributeUsage(AttributeTargets.Assembly, Inherited = true)]
    sealed class PlatformAttribute : Attribute
    {
        /// <summary>
        /// Applied to an assembly to name the concrete Platform subclass; the static constructor
        /// checks only the assembly containing Platform.
        /// </summary>
        public PlatformAttribute(Type platformType)
        {
            PlatformType = platformType;
        }

        public Type PlatformType
        {
            get;
            private set;
        }
    }
}
