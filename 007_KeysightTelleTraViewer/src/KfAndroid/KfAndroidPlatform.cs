/*
 * Adapts the shared viewer Platform to Android. PlatformInitialize must run first: it takes the
 * context and activity from its option map, loads JSON system properties, starts App Center once,
 * and prepares the shared text paint, scanner listener and optional barcode object that later
 * calls use. Thread helpers move work onto the main looper. Screenshot code walks the view tree,
 * waits for every visible trace view to finish its own capture, then renders the root view to PNG.
 * File picking, sharing and text to speech keep callbacks in fields until the activity reports
 * back through OnPickFileComplete, InitTTS and OnTtsInit.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Globalization;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Speech.Tts;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using AndroidOS = Keysight.TelleTra.AppLibrary.AndroidOS;
using Stream = System.IO.Stream;
using AndroidActivity = Keysight.TelleTra.AppLibrary.AndroidActivity;
using Keysight.TelleTra.Viewer.KfAndroid.Views;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    internal class KfAndroidPlatform : Platform
    {
        /// <summary>
        /// Read once from the system resources when the type is initialized, so the density and
        /// screen-size properties below report these captured values.
        /// </summary>
        private static readonly Android.Util.DisplayMetrics _displayMetrics = Android.Content.Res.Resources.System.DisplayMetrics;

        /// <summary>
        /// Request code passed to StartActivityForResult by ImportDb; it keeps the file-pick result
        /// apart from TTS_REQUEST (1) and the installer's code 0.
        /// </summary>
        public const int GetContentRequest = 5;

        /// <summary>
        /// Keys that PlatformInitialize reads from its option map; the values must be a Context and
        /// a GenMViewerActivity, or the casts there throw.
        /// </summary>
        public const string InitContext = "context";
        public const string InitActivity = "activity";

        private Context mContext;
        private GenMViewerActivity mActivity;
        private Handler mMainHandler;
        private readonly ISharedPreferences mPreferences;
        private object _barcodeObj;
        private KfScannerListener _listener;
        private bool isFirstInit = true;
        private Action<string, byte[]> _pickCompletion;
        private Action<string> _pickError;
        /// <summary>
        /// Static paint taken from a TextView in PlatformInitialize and reused by MeasureText,
        /// which holds its monitor because each call changes TextSize and typeface.
        /// </summary>
        private static TextPaint _paint;
        Logger log = LogManager.GetLogger("GenMViewerActivity");
        /// <summary>
        /// Guards the static MediaPlayer and temp-clip counter in PlayAudio across all instances.
        /// </summary>
        private static readonly object _playerLock = new object();
        Dictionary<string, string> mCrashValues = new Dictionary<string, string>();

        /// <summary>
        /// Casts the base singleton, so it works only once the registered Platform is this class.
        /// </summary>
        public static KfAndroidPlatform Instance
        {
            get { return (KfAndroidPlatform)Platform.Instance; }
        }

        public GenMViewerActivity Activity
        {
            get { return mActivity; }
        }

        public Context Context
        {
            get { return mContext; }
        }

        public bool alwaysFalse { get; set; }

        /// <summary>
        /// Plays the camera sound for saved images and, once the media scanner has indexed a file,
        /// opens it in an image viewer; _event ties the two so the viewer waits until the sound has
        /// finished.
        /// </summary>
        private class KfScannerListener : Java.Lang.Object, MediaScannerConnection.IOnScanCompletedListener
        {
            private readonly KfAndroidPlatform _platform;
            private readonly MediaPlayer _cameraPlayer;
            private ManualResetEvent _event = new ManualResetEvent(false);

            public KfScannerListener(KfAndroidPlatform platform)
            {
                _platform = platform;
                _cameraPlayer = MediaPlayer.Create(platform.Context, Resource.Raw.camera);
                // Completion sets the event, which releases any OnScanCompleted call blocked in
                // WaitOne.
                _cameraPlayer.Completion += (s, a) => _event.Set();
            }

            public void StartSound()
            {
                // Reset must come before playback so a later OnScanCompleted waits for this clip
                // rather than an earlier completion; Stop then Prepare lets the same player replay
                // from the start.
                _event.Reset();
                _cameraPlayer.Stop();
                _cameraPlayer.Prepare();
                _cameraPlayer.Start();
            }

            public void OnScanCompleted(string path, Android.Net.Uri uri)
            {
                var intent = new Intent();
                intent.SetAction(Intent.ActionView);
                intent.SetDataAndType(uri, "image/*");
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);

                // Blocks the scanner's callback until the clip started by StartSound has played
                // out, so the viewer opens after the sound.
                _event.WaitOne();
                _platform.Activity.StartIntent(intent, (r, i) =>
                {
                    // do nothing...
                });
            }
        }

        public KfAndroidPlatform()
        { }

        protected override void PlatformInitialize(ArgMap options)
        {
            mContext = (Context)options[InitContext];
            mActivity = (GenMViewerActivity)options[InitActivity];
            // The handler bound to the main looper backs BeginInvokeOnMainThread, so work can be
            // posted from any thread.
            mMainHandler = new Handler(mContext.MainLooper);

            ((Keysight.TelleTra.AppLibrary.AndroidOS)OS.Instance).MainActivity = mActivity;

            var flags = mContext.PackageManager.GetPackageInfo(mContext.PackageName, 0).ApplicationInfo.Flags;
            // Each JSON file that loads is appended to mSysProps in this order; a missing file is
            // logged and skipped, so startup continues with whatever did load.
            LoadSysProps("alpoInfo.json");
            LoadSysProps("manifest.json");
            LoadSysProps("viewerAppConfig.json");
            LoadSysProps("postBuildFlags.json");

            var info = Context.PackageManager.GetPackageInfo(Context.PackageName, 0);
            // The package version code and a fixed platform name are added as system properties
            // after the files are read.
            SystemProperties["appVersion"] = info.VersionCode;
            SystemProperties["platform"] = "android";

            // App Center is started only on this instance's first initialization; a failure is
            // logged and the rest of startup still runs.
            if (isFirstInit)
            {
                try
                {
                    AppCenter.Start(SystemProperties.GetString("appCenterAnalyticsKeyAndroid"), typeof(Analytics), typeof(Crashes));
                    OS.Instance.AnalyticsLogger = new ViewerAppCenterAnalyticsLogger(this);
                }
                catch (Exception ex)
                {
                    log.Error("Exception initializing App Center", ex);
                }
            }
            isFirstInit = false;

            // A throwaway TextView supplies a Paint set up like real text views, without font
            // padding, which MeasureText then reuses.
            var tv = new TextView(Context);
            tv.SetIncludeFontPadding(false);
            tv.SetLines(0);
            _paint = tv.Paint;

            _listener = new KfScannerListener(this);
            // Searches every loaded assembly for the barcode type by name and keeps the first
            // instance created; an assembly without it returns null and any exception is only
            // printed, so the search goes on.
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Console.WriteLine(a.FullName);
                try
                {
                    _barcodeObj = a.CreateInstance("Keysight.TelleTra.Viewer.KfAndroid.KfAndroidBarcode");
                    if (_barcodeObj != null)
                    {
                        break;
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
            }
            if (_barcodeObj != null)
            {
                // The barcode object is reached only through reflection, and its Initialize
                // receives the Application before ScanBarcode can use it.
                _barcodeObj.GetType().GetMethod("Initialize").Invoke(_barcodeObj, new object[] { Activity.Application });
            }
        }

        /// <summary>
        /// Tries the APK asset first and falls back to an embedded resource named with a leading
        /// dot, so manifest.json is looked up as .manifest.json; read and parse failures in both
        /// steps are swallowed.
        /// </summary>
        private void LoadSysProps(string filename)
        {
            ArgMap map = null;

            Stream stream = null;
            try
            {
                stream = mActivity.Assets.Open(filename);
                map = (ArgMap)Json.Decode(stream);
            }
            catch (Exception ex)
            {
                // this means file doesn't exist
            }
            finally
            {
                // Closing in the finally releases the asset stream even when decoding throws.
                if (stream != null)
                    stream.Close();
            }
            if (map == null)
            {
                try
                {
                    var res = CommunicationUtilities.GetResource("." + filename);
                    if (res != null)
                        map = (ArgMap)Json.Decode(Encoding.UTF8.GetString(res));
                }
                catch (Exception ex)
                {
                }
            }
            if (map == null)
            {
                log.Error("Unable to load sysProps: " + filename);
                return;
            }

            // Only a map that decoded is added.
            mSysProps.Add(map);
        }

        public override void StartBrowser(string url)
        {
            var uri = Android.Net.Uri.Parse(url);
            var intent = new Intent(Intent.ActionView, uri);
            mActivity.StartActivity(intent);
        }

        /// <summary>
        /// Returns true as soon as the installer is launched, not once installation finishes; any
        /// descriptor or download failure is logged and gives false.
        /// </summary>
        public override bool DownloadInstallApp(string appJsonUrl)
        {
            string apkPath;
            try
            {
                var appMap = CommunicationUtilities.DownloadJson(appJsonUrl);
                if (appMap == null)
                    return false;

                var apkName = appMap.GetString("androidFilename") + ".apk";
                // The APK name from androidFilename is resolved against the descriptor URL, so a
                // descriptor at .../apps/app.json naming Viewer gives .../apps/Viewer.apk.
                var apkUrl = new System.Uri(new System.Uri(appJsonUrl), apkName);
                log.Info("apkUrl:" + apkUrl + " filename:" + apkName);

                // The file goes to the public Downloads folder; an existing file with that name is
                // deleted first, and the download blocks the calling thread.
                apkPath = System.IO.Path.Combine(Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).ToString(), apkName);
                try
                {
                    if (File.Exists(apkPath))
                        File.Delete(apkPath);
                    using (var client = new WebClient())
                        client.DownloadFile(apkUrl, apkPath);
                }
                catch (Exception ex)
                {
                    log.Error("Download failed", ex);
                    return false;
                }
            }
            catch (Exception ex)
            {
                log.Error("Exception download app: ", ex);
                return false;
            }

            var intent = new Intent(Intent.ActionView);
            intent.SetDataAndType(Android.Net.Uri.FromFile(new Java.IO.File(apkPath)), "application/vnd.android.package-archive");

            // The intent hands the downloaded file to the package installer with request code 0.
            Activity.StartActivityForResult(intent, 0);

            return true;
        }

        /// <summary>
        /// Uses the same asset-then-embedded-resource lookup as LoadSysProps but returns raw bytes,
        /// or null with a warning when neither source has the name.
        /// </summary>
        public override byte[] LoadResource(string resourceName)
        {
            byte[] bytes = null;
            Stream stream = null;
            try
            {
                stream = mActivity.Assets.Open(resourceName);
                if (stream == null)
                    return null;
                bytes = CommunicationUtilities.ReadAllBytes(stream);
            }
            catch (Exception ex)
            {
                // this means file doesn't exist
            }

            // The stream is closed after the try, whether reading succeeded or threw.
            if (stream != null)
                stream.Close();

            if (bytes != null)
                return bytes;

            bytes = CommunicationUtilities.GetResource("." + resourceName);
            if (bytes != null)
                return bytes;

            log.Warn("Unable to load resource " + resourceName);
            return null;
        }

        /// <summary>
        /// Adds the child only when it has no parent, because Android refuses to add a view that
        /// already belongs to a group; a child already attached elsewhere stays where it is.
        /// </summary>
        protected override void OnAddChildView(object parent, object child)
        {
            var v = parent as ViewGroup;
            var view = child as View;

            if (v != null && view != null)
            {
                if (view.Parent == null)
                {
                    v.AddView(view);
                }
            }
        }

        /// <summary>
        /// Does nothing when the child isn't a View or has no ViewGroup parent.
        /// </summary>
        protected override void OnRemoveViewFromParent(object child)
        {
            var view = child as View;
            ViewGroup v = null;
            if (view != null)
            {
                v = view.Parent as ViewGroup;
            }

            if (v != null)
            {
                v.RemoveView(view);
            }
        }

        /// <summary>
        /// Measures with exact specs and lays out to the model's ViewFrame, so the shared frame
        /// decides placement; other view types are ignored.
        /// </summary>
        public override void LayoutView(object view)
        {
            var kv = view as KfView;
            if (kv != null)
            {
                KfUtil.MeasureExact(kv, kv.Model.ViewFrame);
                KfUtil.Layout(kv, kv.Model.ViewFrame);
            }
        }

        public override object CreateImage(byte[] data)
        {
            // Wraps the bytes in a stream and lets Android decode them into a Drawable; the string
            // is only the source name.
            return Drawable.CreateFromStream(new MemoryStream(data), "Image");
        }

        public override void BeginInvokeOnMainThread(Action action)
        {
            // Queues the action on the main looper and returns at once, even when called on the
            // main thread.
            mMainHandler.Post(action);
        }

        /// <summary>
        /// Blocks the caller until the action has run on the UI thread; the finally sets the handle
        /// even if the action throws, so the wait always ends.
        /// </summary>
        public override void InvokeOnMainThread(Action action)
        {
            var doneEWH = new EventWaitHandle(false, EventResetMode.ManualReset);
            mActivity.RunOnUiThread(() =>
            {
                try
                {
                    action();
                }
                finally
                {
                    doneEWH.Set();
                }
            });

            doneEWH.WaitOne();
        }

        public override void RunOnMainThread(Action action)
        {
            // Unlike InvokeOnMainThread, this does not wait for the action.
            mActivity.RunOnUiThread(action);
        }

        public override bool IsMainThread
        {
            // True only when the current thread's looper is the main looper; a worker thread
            // without a looper has none and reads as false.
            get { return Looper.MyLooper() == Looper.MainLooper; }
        }

        public override float PixelDensity
        {
            // The setters here discard their value; PixelDensity is fixed at 1.
            set { }
            get { return 1.0f; }
        }

        public override float Density
        {
            set { }
            // Inverse of the system density, so multiplying a pixel count by it gives
            // density-independent units: 100 px at density 2.0 gives 50.
            get { return 1.0f / _displayMetrics.Density; }
        }

        public override float ScaledDensity
        {
            set { }
            // Returns the same value as Density.
            get { return Density; }
        }

        public override float ScreenWidth
        {
            // Screen size is in physical pixels, taken from the metrics captured at type
            // initialization.
            get { return _displayMetrics.WidthPixels; }
        }

        public override float ScreenHeight
        {
            get { return _displayMetrics.HeightPixels; }
        }

        public override string Language
        {
            get { return "en"; }
        }

        public override string Hardware
        {
            get { return null; }
        }

        /// <summary>
        /// Returns SizeF.Empty for empty text or a size of 1 or less; otherwise unconstrained or
        /// single-line text is measured as one line, and anything else is wrapped with a
        /// StaticLayout at the constraint width.
        /// </summary>
        public override SizeF MeasureText(string text, float textSize, int lines, SizeF constraints, TextStyle style)
        {
            if (String.IsNullOrEmpty(text) || textSize <= 1.0f)
            {
                return SizeF.Empty;
            }

            // I tried using "lock" but it didn't always unlock in an exception...
            while (!Monitor.TryEnter(_paint, 100))
            {
                // Retries until the paint's monitor is acquired, waiting up to 100 ms per try with
                // a 10 ms pause between tries; the finally below releases it.
                Thread.Sleep(10);
            }

            try
            {
                _paint.TextSize = textSize;
                // The bold and italic flags pick one of four default typefaces; other style flags
                // do not affect the measurement.
                var bold = style.HasFlag(TextStyle.Bold);
                var italic = style.HasFlag(TextStyle.Italic);
                if (bold && italic)
                {
                    _paint.SetTypeface(Typeface.DefaultFromStyle(TypefaceStyle.BoldItalic));
                }
                else if (bold)
                {
                    _paint.SetTypeface(Typeface.DefaultFromStyle(TypefaceStyle.Bold));
                }
                else if (italic)
                {
                    _paint.SetTypeface(Typeface.DefaultFromStyle(TypefaceStyle.Italic));
                }
                else
                {
                    _paint.SetTypeface(Typeface.Default);
                }

                // A constraint width under 1 counts as unconstrained.
                if (constraints.Width < 1.0f || lines == 1)
                {
                    var width = _paint.MeasureText(text);
                    var metrics = _paint.GetFontMetricsInt();
                    var fontHeight = metrics.Descent - metrics.Ascent;
                    // Adding 1.999 before truncating pads the result: a width of 10.2 gives 12,
                    // and a font height of 20 gives 21.
                    return new SizeF((int)(width + 1.999), (int)(fontHeight + 1.999));
                }
                else
                {
                    // Wraps at the constraint width with a line spacing of 1.0 and no extra
                    // spacing; lines is not consulted here, so the height covers every wrapped
                    // line.
                    var layout = new StaticLayout(text, _paint, (int)constraints.Width, Layout.Alignment.AlignNormal, 1.0f, 0.0f, false);
                    return new SizeF(layout.Width, layout.Height);
                }
            }
            finally
            {
                Monitor.Exit(_paint);
            }
        }

        /// <summary>
        /// Works in two waits: first until every visible trace view has finished its queued
        /// screenshot, then until the main thread has drawn the view into outStream; failures are
        /// logged, not thrown.
        /// </summary>
        internal override void PngFromView(object view, Stream outStream)
        {
            try
            {
                var kfView = view as View;
                if (kfView == null)
                    return;

                var traceList = new List<KfTraceView>();
                var traceEvent = new ManualResetEvent(false);
                var traceCount = 1;  // don't release until after we've queued everything

                Action incAction = () => Interlocked.Increment(ref traceCount);
                Action decAction = () =>
                {
                    if (Interlocked.Decrement(ref traceCount) == 0)
                        traceEvent.Set();
                };

                // With two visible trace views the count rises to 3 during the walk, and their two
                // callbacks plus the release below bring it to 0; only then is the event set, so a
                // callback that arrives mid-walk cannot release the wait early.
                QueueScreenshots(kfView, traceList, incAction, decAction);
                decAction();    // this releases our traceCount, we start at initial 1 to make sure all queueing completed
                traceEvent.WaitOne();

                // The same event is reused for the second wait, so it must be reset before the
                // main-thread render is queued.
                traceEvent.Reset();
                RunOnMainThread(() =>
                {
                    try
                    {
                        foreach (var tv in traceList)
                            tv.ApplyScreenshot();

                        // Trace screenshots are applied before the drawing cache is captured and
                        // cleared afterwards, so they appear in the PNG; PNG is lossless and
                        // ignores the quality value of 100.
                        kfView.DrawingCacheEnabled = true;
                        kfView.DrawingCache.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, outStream);
                        outStream.Flush();
                        kfView.DrawingCacheEnabled = false;

                        foreach (var tv in traceList)
                            tv.ClearScreenshot();

                        // Both this path and the catch set the event, so the waiting caller is
                        // released either way.
                        traceEvent.Set();
                    }
                    catch (Exception ex)
                    {
                        log.Warn("Exception: " + ex);
                        traceEvent.Set();
                    }
                });
                traceEvent.WaitOne();
            }
            catch (Exception ex)
            {
                log.Warn("Exception: " + ex);
            }
        }

        /// <summary>
        /// Captures the window's root view and calls completion afterwards in the same main-thread
        /// callback.
        /// </summary>
        internal override void CreateScreenshot(Stream outStream, Action completion)
        {
            RunOnMainThread(() =>
            {
                var view = Activity.FindViewById(Android.Resource.Id.Content).RootView;
                PngFromView(view, outStream);

                if (completion != null)
                    completion();
            });
        }

		/// <summary>
		/// Renders the root view into memory and writes it as SC plus a MMddyy-HHmmss stamp under
		/// ScreenCapture on external storage; two captures in the same second share a name, and
		/// File.Create replaces the earlier file.
		/// </summary>
		public override void SaveScreenshot( bool showImage )
		{
			RunOnMainThread( () =>
				{
					var memoryStream = new MemoryStream();
					var view = Activity.FindViewById( Android.Resource.Id.Content ).RootView;
					PngFromView( view, memoryStream );

					var now = DateTime.Now;
					var timeString = now.ToString( "MMddyy-HHmmss", CultureInfo.InvariantCulture );
					var dir = System.IO.Path.Combine( Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "ScreenCapture" );
					var path = System.IO.Path.Combine( dir, "SC" + timeString + ".png" );

					Directory.CreateDirectory( dir );
					using ( var f = File.Create( path ) )
					{
						// Rewinding is needed because writing the PNG leaves the memory stream's
						// position at its end.
						memoryStream.Seek( 0, SeekOrigin.Begin );
						memoryStream.CopyTo( f );
					}

					// StartSound must come before ScanFile so the listener's event is reset before
					// the scan completes; the image opens afterwards only when showImage supplies
					// the listener.
					_listener.StartSound();
					MediaScannerConnection.IOnScanCompletedListener listener = null;
					if ( showImage )
						listener = _listener;
					MediaScannerConnection.ScanFile( Context, new string[] { path }, null, listener );
				} );
		}

        /// <summary>
        /// Uses the same naming and scanning as SaveScreenshot with an Img prefix; the image must
        /// be a BitmapDrawable or the cast throws, and the viewer always opens after the scan.
        /// </summary>
        public override void SaveImage(object image)
        {
            RunOnMainThread(() =>
            {
                var drawable = (BitmapDrawable)image;

                var now = DateTime.Now;
                var timeString = now.ToString("MMddyy-HHmmss", CultureInfo.InvariantCulture);
                var dir = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "ScreenCapture");
                var path = System.IO.Path.Combine(dir, "Img" + timeString + ".png");

                Directory.CreateDirectory(dir);
                using (var f = File.Create(path))
                    drawable.Bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, f);

                _listener.StartSound();
                MediaScannerConnection.ScanFile(Context, new string[] { path }, null, _listener);
            });
        }

        /// <summary>
        /// Depth-first walk that increments the pending count before queuing each capture, so the
        /// count cannot reach zero before that capture's own decrement; a trace view is queued only
        /// when its own Visibility is Visible, and the children of every ViewGroup are still
        /// visited.
        /// </summary>
        private void QueueScreenshots(object view, List<KfTraceView> list, Action incAction, Action decAction)
        {
            var traceView = view as KfTraceView;
            if (traceView != null)
            {
                if (traceView.Visibility == ViewStates.Visible)
                {
                    incAction();
                    traceView.QueueScreenshot(decAction);
                    list.Add(traceView);
                }
            }

            var viewGroup = view as ViewGroup;
            if (viewGroup != null)
            {
                for (int i = 0; i < viewGroup.ChildCount; i++)
                    QueueScreenshots(viewGroup.GetChildAt(i), list, incAction, decAction);
            }
        }

        public override void ComposeEmail(string[] to, string subject, string body)
        {
            // Sends an ActionSend intent with the message/rfc822 type so mail apps handle it;
            // recipients go in as an array.
            var emailIntent = new Intent(Intent.ActionSend);
            emailIntent.PutExtra(Intent.ExtraEmail, to);
            emailIntent.PutExtra(Intent.ExtraSubject, subject);
            emailIntent.PutExtra(Intent.ExtraText, body);
            emailIntent.SetType("message/rfc822");
            Activity.StartActivity(emailIntent);
        }

        /// <summary>
        /// Maps engine callbacks onto the caller's actions; only the utteranceId speakText is
        /// handled as this code's own, and any other id is reported to onError.
        /// </summary>
        public class MyUtteranceProgressListener : UtteranceProgressListener
        {
            private Action _onComplete;
            private Action<string> _onError;
            public MyUtteranceProgressListener(Action onComplete, Action<string> onError)
            {
                _onComplete = onComplete;
                _onError = onError;
            }

            public override void OnDone(string utteranceId)
            {
                if (utteranceId == "speakText")
                {
                    if (_onComplete != null)
                        _onComplete();
                    return;
                }

                if (_onError != null)
                    _onError(string.Format("not implemented for utteranceId:{0}", utteranceId));
            }

            public override void OnError(string utteranceId)
            {
                if (utteranceId == "speakText")
                {
                    if (_onError != null)
                        _onError("Text to speech failed.");
                    return;
                }

                if (_onError != null)
                    _onError(string.Format("not implemented for utteranceId:{0}", utteranceId));
            }

            public override void OnStart(string utteranceId)
            {
            }
        }

        private TextToSpeech _tts;
        private bool _startedTtsInit;
        private readonly object _ttsLock = new object();
        /// <summary>
        /// _ttsLock guards this ready flag and the single queued request, which holds text asked
        /// for before the engine is ready.
        /// </summary>
        private bool _ttsIsReady;
        private string _queuedTtsText;
        private MyUtteranceProgressListener _queuedTtsListener;

        /// <summary>
        /// Forwards the engine's init result once, then drops its platform reference so any later
        /// call does nothing.
        /// </summary>
        private class TtsInitHandler : Java.Lang.Object, TextToSpeech.IOnInitListener
        {
            private KfAndroidPlatform _kap;

            public TtsInitHandler(KfAndroidPlatform kap)
            {
                _kap = kap;
            }

            public void OnInit(OperationResult status)
            {
                _kap?.OnTtsInit(status == OperationResult.Success);
                _kap = null;
            }
        }

        /// <summary>
        /// The first call launches the TTS data-check activity with TTS_REQUEST; until OnTtsInit
        /// reports success, each call replaces the queued text and listener, so only the latest
        /// request is spoken once the engine is ready.
        /// </summary>
        public override void SpeakText(string text, Action onCompleteAction, Action<string> onError)
        {
            try
            {
                if (!_startedTtsInit)
                {
                    _startedTtsInit = true;
                    var checkIntent = new Intent();
                    checkIntent.SetAction(TextToSpeech.Engine.ActionCheckTtsData);
                    Activity.StartActivityForResult(checkIntent, TTS_REQUEST);
                }

                TextToSpeech tts;
                lock (_ttsLock)
                {
                    tts = _tts;
                    if (!_ttsIsReady)
                    {
                        _queuedTtsText = text;
                        _queuedTtsListener = new MyUtteranceProgressListener(onCompleteAction, onError);
                        tts = null;
                    }
                }

                var param = new Dictionary<string, string>() { { "utteranceId", "speakText" } };
                if (tts != null)
                    tts.SetOnUtteranceProgressListener(new MyUtteranceProgressListener(onCompleteAction, onError));

                if (tts != null)
                    tts.Speak(text, QueueMode.Add, param);
            }
            catch (Exception ex)
            {
                // Exceptions are reported through onError rather than thrown.
                if (onError != null)
                    onError(ex.Message);
            }
        }

        public void InitTTS()
        {
            // Creates the engine only once; initialization finishes asynchronously in
            // TtsInitHandler.
            if (_tts == null)
            {
                _tts = new TextToSpeech(mActivity.ApplicationContext, new TtsInitHandler(this));
            }
        }

        public void OnTtsInit(bool successful)
        {
            // On failure the ready flag stays false, so later SpeakText calls keep queuing; on
            // success the queued request is taken and cleared under the lock, then spoken outside
            // it.
            if (!successful)
                return;

            string speak;
            MyUtteranceProgressListener listener;
            lock (_ttsLock)
            {
                speak = _queuedTtsText;
                listener = _queuedTtsListener;
                _queuedTtsText = null;
                _queuedTtsListener = null;
                _ttsIsReady = true;
            }

            if (speak != null && _tts != null)
            {
                if (listener != null)
                    _tts.SetOnUtteranceProgressListener(listener);
                _tts.Speak(speak, QueueMode.Add, new Dictionary<string, string>() { { "utteranceId", "speakText" } });
            }
        }

        private static AudioManager _audioManager;
        /// <summary>
        /// Static counter that names clips arriving without a name.
        /// </summary>
        private static int _audioTempCount;
        private static MediaPlayer _player;

        public const int TTS_REQUEST = 1;

        /// <summary>
        /// Writes the clip to the application directory as temp-audio plus its name, so the first
        /// unnamed clip becomes temp-audio-clip0; an existing file is reused, so a repeated name
        /// plays the stored bytes, not the new audio.
        /// </summary>
        public override void PlayAudio(byte[] audio, string name)
        {
            try
            {
                lock (_playerLock)
                {
                    if (name == null)
                        name = "clip" + _audioTempCount++;

                    var path = System.IO.Path.Combine(OS.Instance.ApplicationDirectory, "temp-audio-" + name);
                    if (!File.Exists(path))
                        System.IO.File.WriteAllBytes(path, audio);

                    // Only one clip plays at a time: the previous player is stopped and disposed
                    // before a new one is created.
                    if (_player != null)
                    {
                        _player.Stop();
                        _player.Dispose();
                    }

                    _player = new MediaPlayer();
                    // Playback starts from the Prepared event, and the whole sequence runs under
                    // the static lock, so concurrent calls cannot interleave the player
                    // replacement.
                    _player.Prepared += (sender, args) =>
                    {
                        _player.Start();
                    };
                    _player.SetDataSource(path);
                    _player.Prepare();
                }
            }
            catch (Exception ex)
            {
                log.Error(string.Format(CultureInfo.InvariantCulture, "Exception playing audio clip {0} : {1}", name, ex));
            }
        }

        public override void PlayClick()
        {
            // The AudioManager is fetched once and cached statically.
            if (_audioManager == null)
                _audioManager = (AudioManager)mActivity.ApplicationContext.GetSystemService(Context.AudioService);
            _audioManager.PlaySoundEffect(SoundEffect.Click);
        }

        public override void Vibrate()
        {
            var vibrator = (Vibrator)mActivity.ApplicationContext.GetSystemService(Context.VibratorService);
            try
            {
                // Vibrates for 500 ms.
                vibrator.Vibrate(500);
            }
            catch (Exception)
            {
                // no vibrate permission enabled, so just eat this call
            }
        }

        /// <summary>
        /// Sends the subject, optional text and optional file through ActionSend; the file is
        /// attached as a file URI with read permission granted.
        /// </summary>
        public override void ShareFile(string subject, string text, string pathToFile, string mimeType, Action onCompleteAction, Action<string> onError)
        {
            try
            {
                var intent = new Intent(Intent.ActionSend);
                intent.PutExtra(Intent.ExtraSubject, subject);
                if (text != null)
                    intent.PutExtra(Intent.ExtraText, text);
                intent.SetType(mimeType);

                if (pathToFile != null)
                {
                    var uri = Android.Net.Uri.FromFile(new Java.IO.File(pathToFile));
                    intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                    intent.PutExtra(Intent.ExtraStream, uri);
                }

                // The result callback hides the soft keyboard first, then reports any result other
                // than Ok to onError as Cancelled.
                mActivity.StartIntent(intent, (r, i) =>
                {
                    // close keyboard, if it was being used
                    var imm = (InputMethodManager)mActivity.GetSystemService(Context.InputMethodService);
                    var view = mActivity.FindViewById(Android.Resource.Id.Content);
                    imm.HideSoftInputFromWindow(view.WindowToken, HideSoftInputFlags.NotAlways);

                    if (r != Result.Ok)
                    {
                        if (onError != null)
                            onError("Cancelled");
                        return;
                    }

                    if (onCompleteAction != null)
                        onCompleteAction();
                });
            }
            catch (Exception ex)
            {
                if (onError != null)
                    onError(ex.Message);
            }
        }

        public override void ExportDb(string subject, string text, string pathToFile, string mimeType, Action onCompleteAction, Action<string> onError)
        {
            // Exporting shares the database file through ShareFile with the same callbacks.
            ShareFile(subject, text, pathToFile, mimeType, onCompleteAction, onError);
        }

        /// <summary>
        /// The callbacks are held in fields until OnPickFileComplete runs, so a second import
        /// started before then replaces the first one's callbacks.
        /// </summary>
        public override void ImportDb(Action<string, byte[]> onComplete, Action<string> onError)
        {
            _pickCompletion = onComplete;
            _pickError = onError;

            var intent = new Intent(Intent.ActionGetContent);
            intent.SetType("*/*");

            mActivity.StartActivityForResult(intent, KfAndroidPlatform.GetContentRequest);
        }

        /// <summary>
        /// Reads all of the picked content through the ContentResolver into memory and passes the
        /// intent's data string and the bytes to the completion; both callbacks are cleared at the
        /// end, so each pick is delivered once.
        /// </summary>
        public virtual void OnPickFileComplete(Result resultCode, Intent intent)
        {
            try
            {
                if (_pickCompletion != null && resultCode == Result.Ok)
                {
                    var path = intent.DataString;
                    var uri = Android.Net.Uri.Parse(path);
                    byte[] data = null;
                    using (var stream = mActivity.ContentResolver.OpenInputStream(uri))
                    using (var memoryStream = new MemoryStream())
                    {
                        stream.CopyTo(memoryStream);
                        data = memoryStream.ToArray();
                    }
                    _pickCompletion(path, data);
                }
                else
                {
                    // A result other than Ok reports a null path and null data rather than an
                    // error.
                    _pickCompletion(null, null);
                }
            }
            catch (Exception uae)
            {
                _pickError(uae.Message);
            }

            _pickCompletion = null;
            _pickError = null;
        }

        /// <summary>
        /// Reflects into the barcode object found at startup; when none was found, neither callback
        /// is invoked.
        /// </summary>
        public override void ScanBarcode(Action<string> onComplete, Action<string> onError)
        {
            if (_barcodeObj != null)
            {
                _barcodeObj.GetType().GetMethod("ScanBarcode").Invoke(_barcodeObj, new object[] { onComplete, onError });
            }
        }

        /// <summary>
        /// An active, connected network returns None; otherwise the system airplane-mode setting
        /// decides between AirplaneMode and NoNetworkConnectionAvailable.
        /// </summary>
        public override DisconnectError CheckForNetworkConnection(string host)
        {
            NetworkInfo activeConnection = ((ConnectivityManager)Activity.GetSystemService("connectivity")).ActiveNetworkInfo;

            if (activeConnection != null && activeConnection.IsConnected)
            {
                return DisconnectError.None;
            }
            else if (Settings.System.GetInt(Activity.ContentResolver, Settings.System.AirplaneModeOn) != 0)
            {
                return DisconnectError.AirplaneMode;
            }
            else
            {
                return DisconnectError.NoNetworkConnectionAvailable;
            }
        }
    }
}
