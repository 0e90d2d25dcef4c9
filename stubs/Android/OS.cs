// Stand-in for Android (not rendering): Android.OS — the main-thread queue (Looper/Handler) the host runs, Build, Process, Environment, Bundle, Vibrator.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    /// <summary>The main-thread queue: Handler and RunOnUiThread post here, the host runs it.</summary>
    public sealed class Looper : Java.Lang.Object
    {
        class Item { public long Due; public long Seq; public Action Work; }

        static readonly Looper _main = new Looper();
        readonly List<Item> _items = new List<Item>();
        long _seq;
        static readonly System.Diagnostics.Stopwatch _clock = System.Diagnostics.Stopwatch.StartNew();

        public static Looper MainLooper { get { return _main; } }
        /// <summary>
        /// Before the host binds a thread, every thread counts as the main one and gets the main
        /// looper; unlike Android, there are no other loopers, so bound code on any other thread
        /// gets null.
        /// </summary>
        public static Looper MyLooper() { return _main.IsCurrentThread ? _main : null; }

        /// <summary>The thread that runs the queue (set by the host when it starts).</summary>
        public Thread Thread { get; private set; }
        public bool IsCurrentThread { get { return Thread == null || Thread == System.Threading.Thread.CurrentThread; } }

        /// <summary>Makes the calling thread the main thread (host).</summary>
        public void BindToCurrentThread() { Thread = System.Threading.Thread.CurrentThread; }

        internal static long Now { get { return _clock.ElapsedMilliseconds; } }

        internal void Enqueue(Action work, long delayMillis)
        {
            lock (_items)
            {
                _items.Add(new Item { Due = Now + Math.Max(0, delayMillis), Seq = _seq++, Work = work });
                Monitor.PulseAll(_items);
            }
        }

        Item TakeDue()
        {
            lock (_items)
            {
                Item best = null;
                foreach (var i in _items)
                    if (i.Due <= Now && (best == null || i.Due < best.Due || (i.Due == best.Due && i.Seq < best.Seq)))
                        best = i;
                if (best != null)
                    _items.Remove(best);
                return best;
            }
        }

        /// <summary>Runs the work that is due now; returns how many items ran.</summary>
        public int RunPending()
        {
            int n = 0;
            Item i;
            while (n < 10000 && (i = TakeDue()) != null)
            {
                n++;
                // A failing item is printed and the queue goes on, whereas on Android an uncaught
                // exception in posted work ends the app.
                try { i.Work(); }
                catch (Exception e) { Console.Error.WriteLine("main thread: " + e); }
            }
            return n;
        }

        /// <summary>Runs the queue for the given time, as the main thread does; afterBatch runs after each batch of work (the host's layout pass).</summary>
        public void RunFor(int millis, Action afterBatch = null)
        {
            long end = Now + millis;
            while (true)
            {
                RunPending();
                afterBatch?.Invoke();
                long now = Now;
                if (now >= end)
                    break;
                lock (_items)
                {
                    long wait = end - now;
                    foreach (var i in _items)
                        wait = Math.Min(wait, Math.Max(0, i.Due - now));
                    if (wait > 0)
                        Monitor.Wait(_items, (int)Math.Min(wait, 50));
                }
            }
        }
    }

    public class Handler : Java.Lang.Object
    {
        readonly Looper _looper;
        public Handler() : this(Looper.MainLooper) { }
        public Handler(Looper looper) { _looper = looper ?? Looper.MainLooper; }
        public bool Post(Action action) { _looper.Enqueue(action, 0); return true; }
        public bool PostDelayed(Action action, long delayMillis) { _looper.Enqueue(action, delayMillis); return true; }
    }

    public enum BuildVersionCodes { N = 24, Q = 29 }

    public static class Build
    {
        public static string Model = "TelleTra stand-in";
        public static string Manufacturer = "stand-in";
        public static string Product = "stand-in";
        public static string Fingerprint = "stand-in";
        public static string Brand = "stand-in";
        public static string Device = "stand-in";
        public static string Hardware = "stand-in";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt = BuildVersionCodes.Q;
        }
    }

    public static class Process
    {
        public static int MyPid() { return System.Environment.ProcessId; }
        public static void KillProcess(int pid)
        {
            // Only records the call; the process keeps running.
            Android.StandIn.Record("kill process " + pid);
        }
    }

    public static class Environment
    {
        public static string DirectoryDownloads = "Download";

        static string Root
        {
            get
            {
                // External storage is a folder under the machine's temp path, created on each
                // read.
                var d = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "telletra-android");
                System.IO.Directory.CreateDirectory(d);
                return d;
            }
        }

        public static Java.IO.File ExternalStorageDirectory { get { return new Java.IO.File(Root); } }

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var d = System.IO.Path.Combine(Root, type);
            System.IO.Directory.CreateDirectory(d);
            return new Java.IO.File(d);
        }
    }

    public class Bundle : Java.Lang.Object
    {
    }

    public class Vibrator : Java.Lang.Object
    {
        public void Vibrate(long milliseconds) { Android.StandIn.Record("vibrate " + milliseconds + " ms"); }
    }
}
