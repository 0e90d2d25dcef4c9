// Stand-in for the Android host (not rendering): does Android's part for the viewer — creates the launcher activity,
// calls its lifecycle, runs the main-thread queue with layout passes, delivers taps, gestures and typed text, and prints the
// screen as text (view tree, texts, values, each trace's point count) and the hand-overs to the system.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Keysight.TelleTra.Viewer.KfAndroid;

namespace AndroidHost
{
    public class Host
    {
        public Activity Activity { get; private set; }

        /// <summary>Android's start of the launcher activity: constructor, OnCreate, OnStart, OnResume, then the main thread runs.</summary>
        public void Start(int runMillis)
        {
            PreloadAssemblies();
            // The app's private files folder (Android's "Personal" folder), where the app keeps its settings.
            string files = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "telletra-android", "files");
            System.IO.Directory.CreateDirectory(files);
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", files);
            Looper.MainLooper.BindToCurrentThread();
            Activity = new GenMViewerActivity();
            Activity.PerformCreate(null);
            Activity.PerformStart();
            Activity.PerformResume();
            Run(runMillis);
        }

        /// <summary>Loads the app's assemblies at start, as Xamarin.Android's runtime preloads those of the APK.</summary>
        static void PreloadAssemblies()
        {
            foreach (var dll in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                try { Assembly.Load(AssemblyName.GetAssemblyName(dll)); }
                catch (Exception) { /* not a managed assembly */ }
            }
        }

        public void Stop()
        {
            Activity.PerformPause();
            Activity.PerformStop();
            Activity.PerformDestroy();
        }

        /// <summary>Runs the main-thread queue for the given time, with a frame (layout, draw) after each batch of work.</summary>
        public void Run(int millis)
        {
            Looper.MainLooper.RunFor(millis, () =>
            {
                // An exception in a frame is printed and the queue keeps running; on Android an
                // uncaught exception on the main thread ends the app.
                try { Activity.PerformFrame(); }
                catch (Exception e) { Console.Error.WriteLine("frame: " + e); }
            });
        }

        /// <summary>Taps a dialog button or item, or the view found by id/name/text, at its centre (touch down and up).</summary>
        public bool Tap(string key)
        {
            foreach (var d in Dialog.ShowingDialogs.Reverse())
                if (d is AlertDialog a && a.Tap(key))
                    return true;
            float at = 0.5f;
            var v = Find(key);
            if (v == null)
            {
                // A choice of a toggle: its choices lie side by side.
                foreach (var c in All(Activity.Window.DecorView).Where(Shown))
                {
                    var choices = Member(Member(c, "Model"), "UserTextArray") as string[];
                    int i = choices == null ? -1 : Array.FindIndex(choices, s => string.Equals(s, key, StringComparison.OrdinalIgnoreCase));
                    if (i >= 0)
                    {
                        v = c;
                        at = (i + 0.5f) / choices.Length;
                    }
                }
            }
            if (v == null)
                return false;
            var root = Activity.Window.DecorView;
            var loc = new int[2];
            v.GetLocationOnScreen(loc);
            float x = loc[0] + v.Width * at, y = loc[1] + v.Height / 2f;
            long t = System.Environment.TickCount64;
            root.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, x, y, 0));
            Run(50);
            root.DispatchTouchEvent(MotionEvent.Obtain(t, t + 80, MotionEventActions.Up, x, y, 0));
            return true;
        }

        /// <summary>Two fingers on the view (by id/name/text, or its view type such as KfTraceView) spreading apart by the factor
        /// (below 1: closing), across ("x") or up and down ("y"), sent as touch events through the window (down, second pointer
        /// down, moves, pointer up, up).</summary>
        public bool Pinch(string key, double factor, bool vertical)
        {
            var v = TouchView(key);
            if (v == null)
                return false;
            var c = Centre(v);
            int half = (vertical ? v.Height : v.Width) / 8;
            Gesture(i =>
            {
                float d = (float)Math.Round(half * (1 + (factor - 1) * i / 4));
                return vertical ? new[] { c[0], c[1] - d, c[0], c[1] + d } : new[] { c[0] - d, c[1], c[0] + d, c[1] };
            }, true);
            return true;
        }

        /// <summary>One finger on the view (as Pinch finds it) moving by dx, dy pixels, sent as touch events through the window.</summary>
        public bool Drag(string key, float dx, float dy)
        {
            var v = TouchView(key);
            if (v == null)
                return false;
            var c = Centre(v);
            Gesture(i => new[] { c[0] + dx * i / 4, c[1] + dy * i / 4 }, false);
            return true;
        }

        View TouchView(string key)
        {
            return Find(key) ?? All(Activity.Window.DecorView).Where(Shown).LastOrDefault(c => c.GetType().Name == key);
        }

        static float[] Centre(View v)
        {
            var loc = new int[2];
            v.GetLocationOnScreen(loc);
            return new[] { loc[0] + v.Width / 2f, loc[1] + v.Height / 2f };
        }

        /// <summary>A finger down at the first point, the second finger down (two fingers), five moves with the main thread running
        /// between them (a trace takes the next move once it has drawn), the second finger up, the first up.</summary>
        void Gesture(Func<int, float[]> at, bool twoFingers)
        {
            var root = Activity.Window.DecorView;
            long t = System.Environment.TickCount64;
            root.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.Down, at(0).Take(2).ToArray()));
            if (twoFingers)
                root.DispatchTouchEvent(MotionEvent.Obtain(t, t, MotionEventActions.PointerDown, at(0)));
            for (int i = 0; i <= 4; i++)
            {
                Run(30);
                root.DispatchTouchEvent(MotionEvent.Obtain(t, t + 30 * i, MotionEventActions.Move, at(i)));
            }
            Run(30);
            if (twoFingers)
                root.DispatchTouchEvent(MotionEvent.Obtain(t, t + 150, MotionEventActions.PointerUp, at(4)));
            root.DispatchTouchEvent(MotionEvent.Obtain(t, t + 160, MotionEventActions.Up, at(4).Take(2).ToArray()));
        }

        /// <summary>Types text into the edit field found by id/name/text and presses the keyboard's Done.</summary>
        public bool Type(string key, string text)
        {
            var v = Find(key);
            var edit = v as EditText ?? All(v).OfType<EditText>().FirstOrDefault();
            if (edit == null)
                return false;
            edit.RequestFocus();
            // The whole text is set in one step, not key by key as a soft keyboard enters it.
            edit.Text = text;
            edit.OnEditorAction(Android.Views.InputMethods.ImeAction.Done);
            edit.ClearFocus();
            return true;
        }

        /// <summary>The options menu as the activity fills it; selecting by label.</summary>
        public List<string> Menu(string select)
        {
            var m = Activity.PerformCreateOptionsMenu();
            var labels = m.Items.Select(i => i.TitleFormatted.ToString()).ToList();
            var item = m.Items.FirstOrDefault(i => i.TitleFormatted.ToString() == select);
            if (item != null)
                Activity.PerformOptionsItemSelected(item);
            return labels;
        }

        /// <summary>
        /// Goes straight to the activity even while a dialog shows; on Android the showing dialog
        /// takes the back press first.
        /// </summary>
        public void Back() { Activity.OnBackPressed(); }

        static IEnumerable<View> All(View v)
        {
            if (v == null)
                yield break;
            yield return v;
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    foreach (var c in All(g.GetChildAt(i)))
                        yield return c;
        }

        static bool Shown(View v)
        {
            for (; v != null; v = v.Parent as View)
                if (v.Visibility != ViewStates.Visible)
                    return false;
            return true;
        }

        /// <summary>A shown view by resource id name, GUI name (its model's Name) or text; the last one drawn wins, as a finger would.</summary>
        public View Find(string key)
        {
            var shown = All(Activity.Window.DecorView).Where(Shown).ToList();
            return shown.LastOrDefault(v => IdName(v) == key || GuiId(v) == key || ModelName(v) == key)
                ?? shown.LastOrDefault(v => v is TextView t && string.Equals(t.Text?.Trim(), key, StringComparison.OrdinalIgnoreCase));
        }

        static string IdName(View v)
        {
            return v.Id == -1 ? null : Android.Runtime.ResourceIdManager.GetName("Id", v.Id);
        }

        static object Member(object o, string name)
        {
            for (var t = o?.GetType(); t != null; t = t.BaseType)
            {
                var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null && p.GetIndexParameters().Length == 0)
                    return p.GetValue(o);
                var f = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null)
                    return f.GetValue(o);
            }
            return null;
        }

        static string ModelName(View v) { return Member(Member(v, "Model"), "Name") as string; }

        /// <summary>The id the GUI file gives the view ("@+id/demo" gives "demo").</summary>
        static string GuiId(View v)
        {
            var attrs = Get(Get(Member(Member(v, "Model"), "ViewConfig"), "attrs"), null);
            var id = (Get(attrs, "vid") ?? Get(attrs, "id")) as string;
            return id == null ? null : id.Substring(id.IndexOf('/') + 1);
        }

        static object Get(object map, string key)
        {
            var d = map as IDictionary;
            return key == null ? d : d != null && d.Contains(key) ? d[key] : null;
        }

        static string Invariant(object o) { return Convert.ToString(o, CultureInfo.InvariantCulture); }

        /// <summary>The screen as text: shown views with their frames, texts and values, the traces, the dialogs and the hand-overs.</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            sb.AppendLine("---- screen " + Android.StandIn.ScreenWidth + "x" + Android.StandIn.ScreenHeight + (Activity.ActionBar.IsShowing ? " | " + Activity.ActionBar.Title : "") + " ----");
            Print(sb, Activity.Window.DecorView, 0);
            foreach (var d in Dialog.ShowingDialogs)
            {
                sb.AppendLine(d.Describe());
                Print(sb, d.Window.DecorView, 1);
            }
            foreach (var h in Android.StandIn.TakeHandOvers())
                sb.AppendLine("hand-over: " + h);
            return sb.ToString();
        }

        void Print(StringBuilder sb, View v, int depth)
        {
            if (v.Visibility != ViewStates.Visible)
                return;
            var model = Member(v, "Model");
            var line = new StringBuilder(new string(' ', depth * 2) + v.GetType().Name);
            var id = IdName(v) ?? GuiId(v);
            if (id != null)
                line.Append(" #" + id);
            var name = Member(model, "Name") as string;
            if (!string.IsNullOrEmpty(name))
                line.Append(" '" + name + "'");
            line.Append(" [" + v.Left + "," + v.Top + " " + v.Width + "x" + v.Height + "]");
            if (v is TextView tv && tv.Text.Length > 0)
                line.Append(" text=\"" + (tv.TransformationMethod != null ? new string('*', tv.Text.Length) : tv.Text) + "\"");
            if (model != null)
            {
                foreach (var p in new[] { "Title", "IsChecked", "Selected", "SelectionIndex" })
                {
                    var val = Member(model, p);
                    if (val != null && !(val is string s && s.Length == 0))
                        line.Append(" " + p + "=" + Invariant(val));
                }
                if (Member(model, "IsEnabled") is bool enabled && !enabled)
                    line.Append(" disabled");
                if (Member(model, "UserTextArray") is string[] choices && Member(model, "SelectionIndex") is int sel && sel >= 0 && sel < choices.Length)
                    line.Append(" choice=\"" + choices[sel] + "\"");
            }
            if (v is ImageView iv && iv.Drawable != null)
                line.Append(" image");
            sb.AppendLine(line.ToString());
            if (Member(model, "_traceList") is IEnumerable traces)
            {
                object first = null;
                foreach (var t in traces)
                {
                    first = first ?? t;
                    sb.AppendLine(new string(' ', depth * 2 + 2) + Trace(t));
                }
                // The markers the traces share, with the readout the trace draws beside each.
                if (Member(Member(first, "Resources"), "TraceMarkers") is IEnumerable markers)
                    foreach (var m in markers)
                        sb.AppendLine(new string(' ', depth * 2 + 2) + "marker " + Member(m, "Text") + " " + Member(m, "_kind") + " trace " + Invariant(Member(m, "TraceNumber"))
                            + (Member(m, "IsEnabled") is bool on && on ? " value=" + Invariant(Member(m, "Value")) + " readout=\"" + Member(m, "MarkerString") + "\"" : " off"));
            }
            if (v is ViewGroup g)
                for (int i = 0; i < g.ChildCount; i++)
                    Print(sb, g.GetChildAt(i), depth + 1);
        }

        static string Trace(object t)
        {
            var data = Member(t, "TraceData");
            var y = Member(Member(data, "TraceYData"), "mRawData") as float[];
            var settings = Member(t, "MAppSettings");
            var name = Member(t, "Name") as string;
            var s = "trace " + (string.IsNullOrEmpty(name) ? Invariant(Member(t, "TraceNumber")) : name) + ": points=" + (y == null ? 0 : y.Length);
            if (y != null && y.Length > 0)
                s += " first=" + Invariant(y[0]) + " mid=" + Invariant(y[y.Length / 2]);
            var ya = Member(settings, "Y");
            var xa = Member(settings, "X");
            if (ya != null)
                s += " y/div=" + Invariant(Member(ya, "_perDiv")) + " x/div=" + Invariant(Member(xa, "_perDiv")) + " x start=" + Invariant(Member(Member(Member(t, "ActiveSettings"), "X"), "_start"));
            return s;
        }
    }
}
