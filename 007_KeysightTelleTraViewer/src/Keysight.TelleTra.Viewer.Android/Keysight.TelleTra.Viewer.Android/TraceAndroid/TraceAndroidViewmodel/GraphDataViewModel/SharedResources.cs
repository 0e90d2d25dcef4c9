using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using System;
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer.ViewModels
{
	/// <summary>
	/// contains all the variables common to a logical (or physical) trace set.  It simplifies
	/// the data sharing between traces.
	/// </summary>
	class SharedResources
	{
        /// <summary>
        /// True to execute <see cref="KfTraceModel.RecomputeTraceSize">RecomputeTraceSize</see> on the next call to <see cref="KfTraceModel.Draw">Draw</see>
        /// </summary>
        public bool RecomputeTraceSizeRequired;

        /// <summary>
        /// The <see cref="KfTraceModel">KfTraceModel</see> to be used as a primary active trace
        /// </summary>
        public KfTraceModel PrimaryActiveTrace;

        public bool TouchCancel { get; set; }
        public bool HasOnMenuClick { set; get; }
        public bool XScaleAdjusted;
        public bool XScaleDragged;
        public FlickState FlickState;
        public double FlingWidthXFinal;
        public double FlingCenterXFinal;

        public object DragObject;

        public double DragWidthY;
        public double DragCenterY;
        public double ScaleXStart;
        public double ScaleYStart;

        public double DragWidthX;
        public double DragCenterX;
        public int TouchXStart;
        public int TouchYStart;
        public long DragStartTimeMilliseconds;
        public bool PinchActive;
        public bool AlwaysAllowAutoScale;
        public bool BgStale;

        /// <summary>
        /// One marker list is shared by every trace in this set.
        /// </summary>
        public IList<KfTraceMarkerModel> TraceMarkers;

        public AxisSettings ActiveXSettings;

        public ChildLayout ChildLayout;


        public TraceDrawConfig.TraceSizeInfo TraceSize;
        /// <summary>
        /// This lock is separate from RedrawLock, so holding one does not block the other.
        /// </summary>
        public object DrawLock;
        public TimingHistory TimingHistory;

        /// <summary>
        /// Measures Draw performance to aid optimization efforts.
        /// </summary>
        public bool ProfileEnabled;

        /// <summary>
        /// The number of logical traces within the traces container we are part of (min: 1, max 4).
        /// </summary>
        public int NumTraceLayers = 1;

        internal object RedrawLock = new object();

        public event EventHandler NeedsRedraw;
        public event EventHandler SelectedTraceChanged;

        public string StartMessage;
        public string StopMessage;
        public string CenterMessage;
        public string SpanMessage;

        public SharedResources(KfTraceModel trace)
        {
            PrimaryActiveTrace = trace;
            DrawLock = new object();
            TraceSize = new TraceDrawConfig.TraceSizeInfo();
            TimingHistory = new TimingHistory(32);
            TraceMarkers = new List<KfTraceMarkerModel>();
            // Read once at construction. Later changes to the setting do not affect this instance.
            ProfileEnabled = OS.Instance.GetSettings(@"_System_Settings").GetBool(@"TraceTiming");
        }

        public void Close()
        {
            // Only the primary trace reference is cleared. Markers and event subscribers stay
            // attached.
            PrimaryActiveTrace = null;
        }

        public void RequestRedraw(KfTraceModel traceModel)
        {
            // Handlers run while RedrawLock is held, so concurrent redraw requests are serialized.
            lock (RedrawLock)
            {
                Helpers.SafeInvoke(NeedsRedraw, traceModel);
            }
        }

        public virtual void OnSelectedTraceChanged()
        {
            // The sender is this object, whereas NeedsRedraw passes the trace model.
            SelectedTraceChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
