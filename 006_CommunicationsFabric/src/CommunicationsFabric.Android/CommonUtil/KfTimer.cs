using Keysight.CommunicationsFabric.Protocol;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;

namespace Keysight.TelleTra.AppLibrary {
    /// <summary>
    /// A timer class with units of milliseconds.  It runs the callback on a thread pool thread and is much less susceptible
    /// to changes in system clock, phone sleeps, etc, than System.Threading.Timer.  It is roughly similar to
    /// Java's java.util.Timer.
    /// 
    /// The intention is that this is the only form of timer used by the app.  It makes it easier to plumb things in to
    /// debug tools, script engines, etc.  Also only one of these gets created, reducing memory and thread overhead.  It'll 
    /// prevent Xamarin's 10,000 limit on outstanding threads from being exceeded when benchmarking has many commands queued.
    /// </summary>
    public class KfTimer
    {
        static readonly Logger Log = LogManager.GetLogger("IntervalTimer");
        static readonly AutoResetEvent WakeupEvent = new AutoResetEvent(false);

        /// <summary>
        /// The type initializer queues the single worker loop shared by every KfTimer, once, on
        /// first use of the class.
        /// </summary>
        static KfTimer()
        {
            MThreadPool.QueueUserWorkItem(TimerWorkerThread, "IntervalTimer");
        }

        public KfTimer() { }
        public KfTimer(Action callback, long startDelayMilli, long intervalMilli = 0)
        {
            Change(callback, startDelayMilli, intervalMilli);
        }

        public void Change(Action callback, long startDelayMilli, long intervalMilli = 0)
        {
            Callback = callback;//used by test framework for its timer emulation
            Change(startDelayMilli, intervalMilli);
        }

        /// <summary>
        /// Change only removes the timer and stores the new delays. The timer stays stopped until
        /// Start() is called again.
        /// </summary>
        public void Change(long startDelayMilli, long intervalMilli = 0)
        {
            //this is like the Timer.Change function in System.Threading.Timer
            RemoveFromList();
            StartDelayMilli = startDelayMilli;
            IntervalMilli = intervalMilli;
            IntervalTicks = TicksFromMilli(intervalMilli);
        }

        // these 2 are super-fast in C#/Xamarin.  The 64-bit operations in here are handled well with 32-bit architecture.  
        // they are not JNI calls.  Thank you Microsoft ;).
        static long MilliFromTicks(long ticks) { return 1000L * ticks / Stopwatch.Frequency; }
        /// <summary>
        /// Multiplying before dividing keeps sub-millisecond precision. With a Frequency of
        /// 10,000,000, 250 ms gives 2,500,000 ticks.
        /// </summary>
        static long TicksFromMilli(long milli) { return milli * Stopwatch.Frequency / 1000L; }

        static readonly long MsInTicks = Stopwatch.Frequency / 1000L;

        static SortedList<long, KfTimer> timerList = new SortedList<long, KfTimer>();
        static SortedList<long, KfTimer> TimerList { get { return timerList; } }

        static object listLock = new object();
        static object ListLock { get { return listLock; } }

        Action Callback { get; set; }

        public long StartDelayMilli { get; private set; }
        public long IntervalMilli { get; private set; }
        long IntervalStartTime { get; set; }
        long TimeToFire { get; set; }
        long IntervalTicks { get; set; }
        long ChangeCount { get; set; }

        // single global worker thread for all timers.  The pattern would typically be something like minimizing
        // the interval by pulling more timer entries if they're within some ms tolerance of the current one, then use
        // a callback list on each timer object.

        static void TimerWorkerThread()
        {
            while(true)//pump forever there'll just be a block waiting for an event to trigger
            {
                try { 
                    long deltaTicks = -1;
                    long callTime = Stopwatch.GetTimestamp();//ticks, 100's of nsec
                    KfTimer timer = null;
                    lock (ListLock)
                    {
                        // The event is reset under the same lock that Start and RemoveFromList use
                        // when they set it. A timer added after this point still wakes the wait
                        // below.
                        WakeupEvent.Reset();
                        if (TimerList.Count > 0)
                        {
                            timer = TimerList.Values[0];
                            deltaTicks = timer.TimeToFire - callTime;
                        }
                    }
                    if (timer == null)
                    {
                        WakeupEvent.WaitOne();//wait either for wakeup event or a new timer entry
                    }
                    else
                    {
                        //we could be really close to the timeout yet there are any number of events that could happen on this box
                        //that stop the thread from executing.  a minimum resolution of a millisecond is conservative for Android.
                        long waitMillis = MilliFromTicks(deltaTicks + MsInTicks - 1);//1's of msec
                        // Adding MsInTicks - 1 rounds the wait up to a whole millisecond. Any
                        // positive deltaTicks waits at least 1 ms. Only deltaTicks <= 0 fires
                        // here.
                        if (waitMillis <= 0)//time to call
                        {
                            timer.InvokeCallback();
                        }
                        else if(!WakeupEvent.WaitOne((int)waitMillis))//timeout, do a check
                        {
                            callTime = Stopwatch.GetTimestamp();
                            // The head may not yet be due when the wait times out, so it is
                            // checked again. If it is not due, the next pass recomputes the wait.
                            if (timer.TimeToFire < callTime)
                            {
                                timer.InvokeCallback();
                            }
                        }
                    }
                }
                catch(Exception ex)
                {
                    // Catching everything keeps the one worker alive. If it ended, no timer in the
                    // app would fire again.
                    Log.Warn("Exception in timer");
                }
            }
        }

        /// <summary>
        /// The timer leaves the list before its callback is queued, so the worker moves on to the
        /// next entry. A slow callback runs on the pool and never delays other timers.
        /// </summary>
        void InvokeCallback()
        {
            RemoveFromList();
            MThreadPool.QueueUserWorkItem(CallbackWrapper);
        }
         
        //this function isn't meant to be called externally.  It exists so we can schedule the interval timer's callback on the threadpool.
        void CallbackWrapper()
        {
            // Change, Stop and Start all bump ChangeCount. If one of them ran during the callback,
            // the periodic reschedule below is skipped and the caller's new settings win.
            long callCount = ChangeCount;//see how many times the timer was changed

            Callback();

            if (callCount == ChangeCount && IntervalMilli > 0)//don't modfiy the timer if it was modified
            {
                //use an interval calculated form the start time to give you a predictable interval.  Periods that are exact multiples of the period
                //may be skipped due to inevitable latencies in thread pool scheduling.  Make sure a bit of thread time can elapse before the call
                //by restarting our next timeout if we're too close to firing.  The threshold is a tenth of the interval.
                long deltaTicks = Stopwatch.GetTimestamp() - IntervalStartTime;
                // Example with IntervalTicks = 1000 and deltaTicks = 2950: 2 intervals are done
                // and the next boundary is 50 ticks away. 50 is under 100, so it counts as 3 and
                // the timer fires at start + 4000 rather than start + 3000.
                long numIntervalsCompleted = deltaTicks / IntervalTicks;
                long ticksToNextInterval = IntervalTicks - deltaTicks % IntervalTicks;//time to next whole interval
                if (ticksToNextInterval < IntervalTicks / 10)
                {
                    ticksToNextInterval += IntervalTicks;
                    numIntervalsCompleted++;
                }
                TimeToFire = IntervalStartTime + (numIntervalsCompleted + 1) * IntervalTicks;

                lock (ListLock)
                {
                    while (TimerList.ContainsKey(TimeToFire)) TimeToFire++;
                    TimerList.Add(TimeToFire, this);
                    // Wakes the worker so it reads the head again, in case this entry is now the
                    // earliest.
                    WakeupEvent.Set();
                }
            }
        }

        void RemoveFromList()
        {
            lock (ListLock)
            {
                // A timer that is not in the list is skipped. ChangeCount is still bumped, so any
                // reschedule already in flight is cancelled.
                int idx = TimerList.IndexOfValue(this);
                if (idx >= 0)
                    TimerList.RemoveAt(idx);
                ChangeCount++;
                WakeupEvent.Set();
            }
        }

        //this makes it so this class has a .stop() function to match .start().  "Change()" isn't too newb-friendly.
        public void Stop()
        {
            RemoveFromList();
        }

        public void Start()
        {
            // A new KfTimer() that was only given delays has no callback, so Start throws until
            // Change(callback, ...) has set one.
            if (Callback == null || StartDelayMilli < 0) { throw new InvalidOperationException("IntervalTimer cannot start due to null Callback or illegal start delay"); }

            long callTime = Stopwatch.GetTimestamp();
            // IntervalStartTime anchors every later periodic firing time, so the period does not
            // drift with callback latency.
            TimeToFire = IntervalStartTime = callTime + TicksFromMilli(StartDelayMilli);
            lock (ListLock)
            {
                ChangeCount++;
                while (TimerList.ContainsKey(TimeToFire)) TimeToFire++;
                TimerList.Add(TimeToFire, this);
                WakeupEvent.Set();
            }
        }
    }
}
