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
            this.lastN = new Stack<long>(nToAvg);
            sum = 0;
        }

        public void Add(long val)
        {
            RemoveExtra(1);
            lastN.Push(val);
            sum += val;
        }
        
        private void RemoveExtra(int needRoom)
        {
            while (lastN.Count > this.nToAvg - needRoom)
            {
                sum -= lastN.Pop();
            }
        }

        public long Average()
        {
            if (lastN.Count == 0)
            {
                return 0;
            }
            return sum / lastN.Count;
        }

        private long sum;
        private int myNToAvg;
      
        private Stack<long> lastN;
    
    }
}
