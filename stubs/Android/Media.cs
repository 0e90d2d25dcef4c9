// Stand-in for Android (not rendering): Android.Media, Android.Speech.Tts, Android.Webkit, Microsoft.AppCenter and
// Mono.Data.Sqlite — sound, speech, web pages and analytics are handed over to the system: the stand-in records them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using Android.Content;

namespace Android.Media
{
    public enum Stream { Notification = 5 }

    public enum SoundEffect { Click = 0 }

    public enum RingtoneType { Notification = 2 }

    public class AudioManager : Java.Lang.Object
    {
        /// <summary>
        /// A fixed 5, where Android returns the stream's current volume.
        /// </summary>
        public int GetStreamVolume(Stream streamType) { return 5; }
        public void PlaySoundEffect(SoundEffect effectType) { StandIn.Record("sound effect " + effectType); }
    }

    public class MediaPlayer : Java.Lang.Object
    {
        string _source;

        public event EventHandler Completion;
        public event EventHandler Prepared;

        public static MediaPlayer Create(Context context, Android.Net.Uri uri) { return new MediaPlayer { _source = uri.ToString() }; }
        public static MediaPlayer Create(Context context, int resid) { return new MediaPlayer { _source = "raw/" + (Android.Runtime.ResourceIdManager.GetName("Raw", resid) ?? resid.ToString()) }; }

        public void SetDataSource(string path) { _source = path; }
        public void Prepare() { Prepared?.Invoke(this, EventArgs.Empty); }
        public void SetVolume(float leftVolume, float rightVolume) { }
        public void Stop() { }

        /// <summary>Records the sound; the clip ends at once (on another thread, as Android's player does).</summary>
        public void Start()
        {
            StandIn.Record("play sound " + _source);
            ThreadPool.QueueUserWorkItem(_ => Completion?.Invoke(this, EventArgs.Empty));
        }
    }

    public class Ringtone : Java.Lang.Object
    {
        internal Ringtone(Android.Net.Uri uri) { Uri = uri; }
        public Android.Net.Uri Uri { get; private set; }
        /// <summary>
        /// The URI text serves as the title, where Android gives the ringtone's readable name.
        /// </summary>
        public string GetTitle(Context context) { return Uri.ToString(); }
    }

    public static class RingtoneManager
    {
        public const string ActionRingtonePicker = "android.intent.action.RINGTONE_PICKER";
        public const string ExtraRingtoneType = "android.intent.extra.ringtone.TYPE";
        public const string ExtraRingtoneTitle = "android.intent.extra.ringtone.TITLE";
        public const string ExtraRingtoneExistingUri = "android.intent.extra.ringtone.EXISTING_URI";
        public const string ExtraRingtonePickedUri = "android.intent.extra.ringtone.PICKED_URI";

        public static Android.Net.Uri GetDefaultUri(RingtoneType type) { return Android.Net.Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound"); }
        public static Ringtone GetRingtone(Context context, Android.Net.Uri uri) { return new Ringtone(uri); }
    }

    public static class MediaScannerConnection
    {
        public interface IOnScanCompletedListener
        {
            void OnScanCompleted(string path, Android.Net.Uri uri);
        }

        public static void ScanFile(Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
        {
            // Each path is reported with a file URI on a pool thread. Android's callback gets the
            // media content URI, or null when the scan fails.
            foreach (var p in paths)
            {
                StandIn.Record("media scan " + p);
                if (callback != null)
                    ThreadPool.QueueUserWorkItem(_ => callback.OnScanCompleted(p, Android.Net.Uri.FromFile(new Java.IO.File(p))));
            }
        }
    }
}

namespace Android.Speech.Tts
{
    public enum OperationResult { Success = 0 }

    public enum QueueMode { Add = 1 }

    public abstract class UtteranceProgressListener : Java.Lang.Object
    {
        public abstract void OnDone(string utteranceId);
        public abstract void OnError(string utteranceId);
        public abstract void OnStart(string utteranceId);
    }

    /// <summary>Speech is handed over to the system: the stand-in records the text and reports it spoken.</summary>
    public class TextToSpeech : Java.Lang.Object
    {
        UtteranceProgressListener _listener;

        public interface IOnInitListener
        {
            void OnInit(OperationResult status);
        }

        public static class Engine
        {
            public const string ActionCheckTtsData = "android.speech.tts.engine.CHECK_TTS_DATA";
        }

        public TextToSpeech(Context context, IOnInitListener listener)
        {
            // Always reports success, posted to a handler. On Android the engine may fail to start
            // and report an error.
            new Android.OS.Handler().Post(() => listener.OnInit(OperationResult.Success));
        }

        public OperationResult SetOnUtteranceProgressListener(UtteranceProgressListener listener) { _listener = listener; return OperationResult.Success; }

        public OperationResult Speak(string text, QueueMode queueMode, IDictionary<string, string> parms)
        {
            StandIn.Record("speak: " + text);
            string id = null;
            if (parms != null)
                parms.TryGetValue("utteranceId", out id);
            var l = _listener;
            if (l != null && id != null)
                ThreadPool.QueueUserWorkItem(_ => { l.OnStart(id); l.OnDone(id); });
            return OperationResult.Success;
        }
    }
}

namespace Android.Webkit
{
    /// <summary>Shows no page.</summary>
    public class WebView : Android.Views.View
    {
        public WebView(Context context) : base(context) { }
        public void SetLayerType(Android.Views.LayerType layerType, Android.Graphics.Paint paint) { }
        public void LoadUrl(string url) { }
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl) { }
        public void SetWebViewClient(WebViewClient client) { }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) { return false; }
    }
}

namespace Microsoft.AppCenter
{
    /// <summary>No analytics service: App Center is a plain stand-in that records the start.</summary>
    public static class AppCenter
    {
        public static void Start(string appSecret, params Type[] services)
        {
            Android.StandIn.Record("App Center start (" + services.Length + " services)");
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        /// <summary>
        /// Sends nothing, and events are not even recorded.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null) { }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public class Crashes
    {
    }
}

namespace Mono.Data.Sqlite
{
    /// <summary>No SQLite engine in the stand-in: the connection opens nothing.</summary>
    public class SqliteConnection : DbConnection
    {
        public SqliteConnection(string connectionString) { ConnectionString = connectionString; }
        public override string ConnectionString { get; set; }
        public override string Database { get { return ""; } }
        public override string DataSource { get { return ConnectionString; } }
        public override string ServerVersion { get { return ""; } }
        public override ConnectionState State { get { return ConnectionState.Closed; } }
        public override void ChangeDatabase(string databaseName) { }
        public override void Close() { }
        public override void Open() { throw new NotSupportedException("no SQLite in the Android stand-in"); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }
        protected override DbCommand CreateDbCommand() { throw new NotSupportedException(); }
    }
}
