/*
 * Small extension helpers, a one-shot scheduler and a tolerance test for doubles. Schedule wraps
 * each action in a KfTimer and keeps it in a shared dictionary, keyed by a counter, from start
 * until it fires. One lock guards both the counter and the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace Keysight.TelleTra.AppLibrary
{
    // code compatibility

    public static class KfHelpers
    {
        /// <summary>
        /// Holds a reference to each scheduled timer that has not fired yet.
        /// </summary>
        static readonly Dictionary<object, KfTimer> Timers = new Dictionary<object, KfTimer>();
        static readonly object TimerLock = new object();
        static int key = 0;

        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> enumerable)
        {
            foreach (T item in enumerable)
                collection.Add(item);
        }

        public static void Cancel(this Timer timer)
        {
            // Passing -1 for both due time and period disables the timer.
            timer.Change(-1, -1);
        }

        public static void SafeInvoke<T>(this EventHandler<T> handler, object sender, T args) where T : EventArgs
        {
            if (handler != null) handler.Invoke(sender, args);
        }

        public static void Schedule(Action action, long delay)
        {
            lock (TimerLock)
            {
                int mykey = key++;

                KfTimer timer = new KfTimer(() =>
                {
                    // The entry is removed under the lock first, and the action then runs outside
                    // the lock.
                    lock (TimerLock) Timers.Remove(mykey);
                    action();
                }, delay);

                Timers.Add(mykey, timer);
                timer.Start();
            }
        }

        public static bool EqualsToFloatPrecision(double value1, double value2)
        {
            // Allows a gap of up to 2^28 steps in the double's bit pattern.
            return HasMinimalDifference(value1, value2, 1L << 28);
        }

        public static bool HasMinimalDifference(double value1, double value2, long maxBitDifference)
        {
            // Doubles of the same sign order like their 64-bit patterns, so the integer gap counts
            // the representable values between them; for example, 1.0 and the next double up
            // differ by 1.
            long x = BitConverter.DoubleToInt64Bits(value1);
            long y = BitConverter.DoubleToInt64Bits(value2);
            if(x>> 63 != y>> 63)//sign bits differ maybe 0 vs -0
                return value1 == value2;
            return Math.Abs(x - y) <= maxBitDifference;
        }
    }
}
