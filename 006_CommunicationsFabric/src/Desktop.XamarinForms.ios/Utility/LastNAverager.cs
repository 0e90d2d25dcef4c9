/*
 * Keeps a running average of the most recent nToAvg values. A queue holds the window and a running
 * sum is kept alongside it, so neither Add nor Average rescans the values.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Keysight.TelleTra.AppLibrary
{
    class LastNAverager
    {
        public int nToAvg
        {
            get
            { return myNToAvg; }
        }

        public LastNAverager(int nToAvg)
        {
            this.myNToAvg = nToAvg;
            this.lastN = new Queue<long>(nToAvg);
            sum = 0;
        }

        public void Add(long val)
        {
            // Evicts the oldest values until one slot is free, subtracting each one from the sum
            // before the new value goes in.
            RemoveExtra(1);
            lastN.Enqueue(val);
            sum += val;
        }
        
        private void RemoveExtra(int needRoom)
        {
            while (lastN.Count > this.nToAvg - needRoom)
            {
                sum -= lastN.Dequeue();
            }
        }

        public long Average()
        {
            if (lastN.Count == 0)
            {
                return 0;
            }
            // Integer division truncates, so the values 1 and 2 average to 1.
            return sum / lastN.Count;
        }

        private long sum;
        private int myNToAvg;
      
        private Queue<long> lastN;
    
    }
}
