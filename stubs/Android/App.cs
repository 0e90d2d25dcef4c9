// Stand-in for Android (not rendering): Android.App — Activity (lifecycle methods are virtual no-ops the host calls),
// ActionBar, dialogs (kept in a list the host prints and taps), and the manifest attributes.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1 }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Name { get; set; }
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public SoftInput WindowSoftInputMode { get; set; }
        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { }
        public string[] Categories { get; set; }
        public string Label { get; set; }
    }

    public class Application : ContextWrapper
    {
    }

    public class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }
        public bool IsShowing { get; private set; } = true;
        public void Show() { IsShowing = true; }
        public void Hide() { IsShowing = false; }
        public void SetDisplayHomeAsUpEnabled(bool enabled) { }
    }

    public class Activity : ContextWrapper
    {
        readonly Window _window;

        public Activity()
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
            _window = new Window(this);
        }

        public Window Window { get { return _window; } }
        public ActionBar ActionBar { get; } = new ActionBar();
        public Intent Intent { get; set; } = new Intent(Intent.ActionMain).AddCategory(Intent.CategoryLauncher);
        public bool IsTaskRoot { get; set; } = true;
        /// <summary>
        /// Always false in this stub, whereas Android reports whether the activity is in
        /// split-screen or another multi-window mode.
        /// </summary>
        public bool IsInMultiWindowMode { get { return false; } }
        public ScreenOrientation RequestedOrientation { get; set; }
        public Application Application { get; } = new Application();
        public IWindowManager WindowManager { get; } = new WindowManagerImpl();
        public LayoutInflater LayoutInflater { get { return new LayoutInflater(this); } }

        public void SetContentView(int layoutResId)
        {
            _window.ContentParent.RemoveAllViews();
            LayoutInflater.Inflate(layoutResId, _window.ContentParent, true);
        }

        public View FindViewById(int id) { return _window.DecorView.FindViewById(id); }

        /// <summary>Runs the action now on the main thread, else posts it to the main-thread queue.</summary>
        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                new Handler(Looper.MainLooper).Post(action);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual void OnConfigurationChanged(Android.Content.Res.Configuration newConfig) { }
        public virtual void OnMultiWindowModeChanged(bool isInMultiWindowMode) { }
        public virtual void OnWindowFocusChanged(bool hasFocus) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) { return true; }
        public virtual bool OnOptionsItemSelected(IMenuItem item) { return false; }
        public virtual void OnBackPressed() { Finish(); }

        /// <summary>
        /// Only records the call in this stub; on Android it ends the activity, which then runs its
        /// pause, stop and destroy callbacks.
        /// </summary>
        public virtual void Finish() { Android.StandIn.Record("activity finish"); }
        /// <summary>
        /// Records the call and always returns true here. Android moves the task behind others and
        /// returns whether it did, giving false for a non-root activity when nonRoot is false.
        /// </summary>
        public bool MoveTaskToBack(bool nonRoot) { Android.StandIn.Record("move task to back"); return true; }

        /// <summary>
        /// Starts nothing in this stub and answers only the speech data check, with Ok and the
        /// request intent itself as data. Android would run the target activity and deliver that
        /// activity's own result.
        /// </summary>
        public virtual void StartActivityForResult(Intent intent, int requestCode)
        {
            Android.StandIn.Record("start activity for result " + requestCode + ": " + intent);
            // The stand-in's speech engine is installed: its data check answers at once.
            if (intent.Action == Android.Speech.Tts.TextToSpeech.Engine.ActionCheckTtsData)
                new Handler(Looper.MainLooper).Post(() => OnActivityResult(requestCode, Result.Ok, intent));
        }

        /// <summary>Host entry points: Android calls these protected lifecycle methods.</summary>
        public void PerformCreate(Bundle savedInstanceState) { OnCreate(savedInstanceState); }
        public void PerformStart() { OnStart(); }
        public void PerformResume() { OnResume(); OnWindowFocusChanged(true); }
        public void PerformPause() { OnPause(); }
        public void PerformStop() { OnStop(); }
        public void PerformDestroy() { OnDestroy(); }

        /// <summary>Host: one frame of the window at the stand-in screen size (layout pass when asked for, then draw).</summary>
        public void PerformFrame()
        {
            _window.PerformFrame(StandIn.ScreenWidth, StandIn.ScreenHeight);
        }

        /// <summary>Host: the options menu as the activity fills it.</summary>
        public Menu PerformCreateOptionsMenu()
        {
            var m = new Menu();
            OnCreateOptionsMenu(m);
            return m;
        }

        public bool PerformOptionsItemSelected(IMenuItem item) { return OnOptionsItemSelected(item); }
    }

    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        static readonly List<Dialog> _showing = new List<Dialog>();
        readonly Window _window;

        public Dialog(Context context) : this(context, 0) { }

        public Dialog(Context context, int themeResId)
        {
            Context = context;
            _window = new Window(context);
        }

        /// <summary>The dialogs on screen, oldest first (the host prints them).</summary>
        public static IList<Dialog> ShowingDialogs { get { lock (_showing) return _showing.ToArray(); } }

        public Context Context { get; private set; }
        public Window Window { get { return _window; } }
        public bool IsShowing { get; private set; }

        public bool RequestWindowFeature(int featureId) { return true; }

        public void SetContentView(int layoutResId)
        {
            _window.ContentParent.RemoveAllViews();
            new LayoutInflater(Context).Inflate(layoutResId, _window.ContentParent, true);
        }

        /// <summary>
        /// Both are ignored here, so the dialog keeps no cancel setting, unlike Android, which uses
        /// them when the dialog is cancelled.
        /// </summary>
        public void SetCancelable(bool flag) { }
        public void SetOnCancelListener(IDialogInterfaceOnCancelListener listener) { }

        public virtual void Show()
        {
            IsShowing = true;
            lock (_showing)
                if (!_showing.Contains(this))
                    _showing.Add(this);
        }

        public void Dismiss()
        {
            IsShowing = false;
            lock (_showing)
                _showing.Remove(this);
        }

        /// <summary>What the host prints for this dialog.</summary>
        public virtual string Describe() { return "Dialog"; }
    }

    public class AlertDialog : Dialog
    {
        internal string Title, Message;
        internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();
        internal string[] Items;
        internal int CheckedItem = -1;
        internal EventHandler<DialogClickEventArgs> ItemHandler;

        AlertDialog(Context context) : base(context) { }

        public override string Describe()
        {
            var s = "AlertDialog";
            if (Title != null) s += " title=\"" + Title + "\"";
            if (Message != null) s += " message=\"" + Message + "\"";
            foreach (var b in Buttons) s += " [" + b.Key + "]";
            if (Items != null)
                for (int i = 0; i < Items.Length; i++)
                    s += (i == CheckedItem ? " (*" : " (") + Items[i] + ")";
            return s;
        }

        /// <summary>Host: taps a button or an item by its text; false if the dialog has none such.</summary>
        public bool Tap(string text)
        {
            for (int i = 0; i < Buttons.Count; i++)
            {
                if (Buttons[i].Key == text)
                {
                    Dismiss();
                    // which is -1 minus the adding order, so the first button added gets -1 and
                    // the second -2 whichever setter added it. Android gives a positive button -1
                    // and a negative one -2.
                    Buttons[i].Value?.Invoke(this, new DialogClickEventArgs(-1 - i));
                    return true;
                }
            }
            if (Items != null)
            {
                int idx = Array.IndexOf(Items, text);
                if (idx >= 0)
                {
                    CheckedItem = idx;
                    ItemHandler?.Invoke(this, new DialogClickEventArgs(idx));
                    return true;
                }
            }
            return false;
        }

        public class Builder : Java.Lang.Object
        {
            readonly AlertDialog _dialog;

            public Builder(Context context) { _dialog = new AlertDialog(context); }

            public Builder SetTitle(string title) { _dialog.Title = title; return this; }
            public Builder SetMessage(string message) { _dialog.Message = message; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { return AddButton(text, handler); }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { return AddButton(text, handler); }

            Builder AddButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }

            public Builder SetSingleChoiceItems(string[] items, int checkedItem, EventHandler<DialogClickEventArgs> handler)
            {
                _dialog.Items = items;
                _dialog.CheckedItem = checkedItem;
                _dialog.ItemHandler = handler;
                return this;
            }

            public AlertDialog Show() { _dialog.Show(); return _dialog; }
        }
    }
}
