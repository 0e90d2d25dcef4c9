// Stand-in for Android (not rendering): Android.Content, Android.Content.PM and Android.Content.Res — Context, Intent, resources, preferences.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string InputMethodService = "input_method";
        public const string AudioService = "audio";
        public const string VibratorService = "vibrator";
        public const string ConnectivityService = "connectivity";

        readonly Dictionary<string, object> _services = new Dictionary<string, object>();

        /// <summary>
        /// Every context gives the one shared Resources.System, unlike Android, where a context's
        /// Resources hold the app's own resources and Resources.System holds only the system's.
        /// </summary>
        public virtual Resources Resources { get { return Resources.System; } }
        public virtual Context ApplicationContext { get { return this; } }
        /// <summary>
        /// A fixed value, whereas on Android the name comes from the installed package.
        /// </summary>
        public virtual string PackageName { get { return "com.agilent.tlo.kf.common"; } }
        public PackageManager PackageManager { get; } = new PackageManager();
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public AssetManager Assets { get; } = new AssetManager();
        public Android.OS.Looper MainLooper { get { return Android.OS.Looper.MainLooper; } }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            lock (_services)
            {
                object s;
                if (!_services.TryGetValue(name, out s))
                {
                    switch (name)
                    {
                        case InputMethodService: s = new Android.Views.InputMethods.InputMethodManager(); break;
                        case AudioService: s = new Android.Media.AudioManager(); break;
                        case VibratorService: s = new Android.OS.Vibrator(); break;
                        case ConnectivityService: s = new Android.Net.ConnectivityManager(); break;
                    }
                    _services[name] = s;
                }
                return (Java.Lang.Object)s;
            }
        }

        /// <summary>
        /// Only records the intent; Android would launch the matching activity, or throw when none
        /// is found.
        /// </summary>
        public virtual void StartActivity(Intent intent) { Android.StandIn.Record("start activity: " + intent); }
    }

    public class ContextWrapper : Context { }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [Flags]
    public enum ActivityFlags { NewTask = 268435456, GrantReadUriPermission = 1 }

    public enum IntentUriType { Scheme = 1 }

    public class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string ExtraEmail = "android.intent.extra.EMAIL";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraStream = "android.intent.extra.STREAM";

        readonly Dictionary<string, object> _extras = new Dictionary<string, object>();
        readonly List<string> _categories = new List<string>();

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        public string Action { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString { get { return Data == null ? null : Data.ToString(); } }
        public string Type { get; private set; }

        public static Intent ParseUri(string uri, IntentUriType flags)
        {
            if (string.IsNullOrEmpty(uri) || !uri.Contains(":"))
                throw new Java.Net.URISyntaxException(uri, "No scheme");
            return new Intent(ActionView, Android.Net.Uri.Parse(uri));
        }

        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent SetDataAndType(Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
        /// <summary>
        /// The flags are dropped, unlike Android, which stores them on the intent.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) { return this; }
        public Intent AddCategory(string category) { _categories.Add(category); return this; }
        public bool HasCategory(string category) { return _categories.Contains(category); }
        public Intent PutExtra(string name, string value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, string[] value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, int value) { _extras[name] = value; return this; }
        public Intent PutExtra(string name, Java.Lang.Object value) { _extras[name] = value; return this; }
        public string GetStringExtra(string name) { object v; return _extras.TryGetValue(name, out v) ? v as string : null; }
        public Java.Lang.Object GetParcelableExtra(string name) { object v; return _extras.TryGetValue(name, out v) ? v as Java.Lang.Object : null; }

        public override string ToString()
        {
            var s = "Intent(" + Action;
            if (Data != null) s += " data=" + Data;
            if (Type != null) s += " type=" + Type;
            foreach (var e in _extras)
                s += " " + e.Key.Replace("android.intent.extra.", "") + "=" + (e.Value is string[] a ? string.Join(",", a) : e.Value);
            return s + ")";
        }
    }

    public interface IDialogInterface
    {
    }

    public interface IDialogInterfaceOnCancelListener
    {
        void OnCancel(IDialogInterface dialog);
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; private set; }
    }

    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>
        /// Opens the URI's path as a local file, whereas Android resolves content URIs through
        /// their provider.
        /// </summary>
        public Stream OpenInputStream(Android.Net.Uri uri) { return File.OpenRead(uri.Path); }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges { Orientation = 128, KeyboardHidden = 32, ScreenLayout = 256, ScreenSize = 1024, SmallestScreenSize = 2048 }

    public enum LaunchMode { SingleTask = 2 }

    public enum ScreenOrientation { Sensor = 4, SensorLandscape = 6, SensorPortrait = 7 }

    [Flags]
    public enum ApplicationInfoFlags { }

    public class ApplicationInfo : Java.Lang.Object
    {
        public ApplicationInfoFlags Flags { get; set; }
    }

    public class PackageInfo : Java.Lang.Object
    {
        public int VersionCode { get; set; } = 1;
        public ApplicationInfo ApplicationInfo { get; set; } = new ApplicationInfo();
    }

    public class PackageManager : Java.Lang.Object
    {
        /// <summary>
        /// Ignores both arguments and always returns a new PackageInfo with version code 1; Android
        /// looks up the named package and throws when it is not installed.
        /// </summary>
        public PackageInfo GetPackageInfo(string packageName, int flags) { return new PackageInfo(); }
    }
}

namespace Android.Content.Res
{
    public class Configuration : Java.Lang.Object
    {
    }

    public class AssetManager : Java.Lang.Object
    {
        /// <summary>The APK's assets: the folder named by ANDROID_ASSETS, if set; else none, and the callers fall back to embedded resources.</summary>
        public Stream Open(string fileName)
        {
            string dir = global::System.Environment.GetEnvironmentVariable("ANDROID_ASSETS");
            if (dir != null && File.Exists(Path.Combine(dir, fileName))) return File.OpenRead(Path.Combine(dir, fileName));
            throw new FileNotFoundException(fileName);
        }
    }

    public class Resources : Java.Lang.Object
    {
        public static Resources System { get; } = new Resources();

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        /// <summary>Looks the string up in the app's string resources (ResourceIdManager).</summary>
        public string GetString(int id)
        {
            return Android.Runtime.ResourceIdManager.GetStringValue(id);
        }
    }
}
