/*
 * Two helpers for trace drawing. TracePipeline hands configs from one thread to another under a
 * single lock. The producer takes a config from WorkItemToFill, fills it and passes it to AddWork.
 * The drawer calls GetWork with the config it last drew. Spare configs go to a free stack and are
 * reused, so few new ones are allocated. TimingHistory keeps a rolling window of intervals between
 * Update calls and derives an average and a rate from them.
 */
using Keysight.TelleTra.AppLibrary;
using System.Collections.Generic;
using System.Diagnostics;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    // Hands draw configs from the render queue (filled) to the drawing thread (drawn), reusing the spare ones.
    internal class TracePipeline
    {
        private readonly object _lock = new object();
        private readonly Stack<TraceDrawConfig> _free = new Stack<TraceDrawConfig>();
        private TraceDrawConfig _ready;

        public TraceDrawConfig WorkItemToFill
        {
            get
            {
                lock (_lock)
                {
                    return _free.Count > 0 ? _free.Pop() : new TraceDrawConfig();
                }
            }
        }

        public void AddWork(TraceDrawConfig filled)
        {
            lock (_lock)
            {
                // An undrawn config waiting here goes back to the free stack, so the drawer only
                // sees the newest one and older frames are skipped.
                if (_ready != null) _free.Push(_ready);
                _ready = filled;
            }
        }

        public void ReleaseWork(TraceDrawConfig config)
        {
            if (config == null) return;
            lock (_lock) _free.Push(config);
        }

        // Returns the newest filled config, giving the one drawn before back to the pool.
        public TraceDrawConfig GetWork(TraceDrawConfig current)
        {
            lock (_lock)
            {
                // With nothing new waiting, the drawer keeps redrawing its own config, which stays
                // out of the free stack.
                if (_ready == null) return current;
                if (current != null) _free.Push(current);
                TraceDrawConfig next = _ready;
                _ready = null;
                return next;
            }
        }
    }

    // Times between the last N trace draws.
    internal class TimingHistory
    {
        private readonly Queue<double> _intervals = new Queue<double>();
        private readonly int _size;
        private readonly Stopwatch _watch = Stopwatch.StartNew();
        private double _last = -1;

        public TimingHistory(int size)
        {
            _size = size;
        }

        public void Update()
        {
            double now = _watch.Elapsed.TotalMilliseconds;
            lock (_intervals)
            {
                // The first call only sets the start time, so intervals begin with the second
                // call.
                if (_last >= 0)
                {
                    _intervals.Enqueue(now - _last);
                    // Once the window holds _size intervals, each new one evicts the oldest.
                    if (_intervals.Count > _size) _intervals.Dequeue();
                }
                _last = now;
            }
        }

        // Average interval in milliseconds.
        public double Average()
        {
            lock (_intervals)
            {
                if (_intervals.Count == 0) return 0;
                double sum = 0;
                foreach (double d in _intervals) sum += d;
                return sum / _intervals.Count;
            }
        }

        public double Frequency()
        {
            double avg = Average();
            // For example, an average of 20 ms gives 1000 / 20 = 50 draws per second; with no
            // interval yet it gives 0 rather than dividing by zero.
            return avg > 0 ? 1000.0 / avg : 0;
        }
    }
}
