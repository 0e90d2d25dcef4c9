/*
 * Keeps one or more trace layers in a doubly linked stack that share a single SharedResources
 * object, turns touch, wheel and double-tap gestures on the top layer into new X/Y windows, and
 * draws every layer onto one canvas. All gesture handlers forward to the top trace. Moves are
 * merged into at most one pending DoOnMoveTouch job on the static render queue, which rescales
 * ActiveSettings under its lock, keeps the X window inside the data limits and sends throttled
 * xPerDiv/yPerDiv values. Incoming attributes update ActiveSettings and may queue SetMeasData,
 * which builds new TraceData, autoscales it and discards data tagged with an older view-scale
 * holdoff than the last forced publication. A redraw fills one pipeline draw config per layer from
 * the top down, and DoDrawTrace then paints the layers from the bottom up.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /**
     * A KF version of a trace is formed from the values on a GW trace messages.
     * It holds trace settings, trace data and renders them for display.
     */
    internal class KfTraceModel : TraceModel, IOnDataBindingListener, ITraceModel, ITouchModel
    {
        /// <summary>
        /// Draw config that DoDrawTrace last took from the pipeline; DrawConfig exposes it, and
        /// DoOnMoveTouch reads its TraceData available and preset X limits when clamping the
        /// window.
        /// </summary>
        private TraceDrawConfig _traceDrawConfig;

        /// <summary>
        /// Property name that the DrawConfig setter passes to SetProperty.
        /// </summary>
        public const string TraceDrawConfigName = "TraceDrawConfig";
        /// <summary>
        /// Shared by every layer of a stack, because the TraceBelow setter gives the new lower
        /// trace this trace's instance; drag state, layer count, markers, trace size and the
        /// primary trace therefore live here rather than per trace.
        /// </summary>
        internal SharedResources Resources;
        /// <summary>
        /// Set when a touch changes this trace's Y scale; while true, Y autoscale is skipped unless
        /// AlwaysAllowAutoScale is set, and it is cleared by GroupAutoScale, ForceAutoScale or an
        /// incoming xPerDiv/yPerDiv change.
        /// </summary>
        private bool _yScaleAdjusted;
        private TouchInfo _lastTouchInfo;           // most recent touchInfo
        private TouchInfo _lastTouchInfoProcessed;  // most recent touchInfo we actually did anything with
        /// <summary>
        /// True from the moment DoOnMoveTouch is queued until a draw finishes with no newer touch
        /// pending; OnMoveTouch queues work only while this is false, so a burst of moves leaves at
        /// most one job pending.
        /// </summary>
        private bool _touchUpdateInProgress;
        /// <summary>
        /// Neighbour links of the layer list; the top trace has no trace above it and the bottom
        /// trace has none below it.
        /// </summary>
        private KfTraceModel _traceAbove;
        private KfTraceModel _traceBelow;
        public bool ParentIsTraceGroup;
        /// <summary>
        /// Both queues are static, so all trace instances share them: SetMeasData runs on the
        /// recompute queue, while touch processing, draw preparation and finish handling run on the
        /// render queue, each added through AddUniqueWork.
        /// </summary>
        private static readonly TaskWorker TaskRecomputeQueue = new TaskWorker("TraceRecompute");
        private static readonly TaskWorker TaskRenderQueue = new TaskWorker("TraceRender");
        /// <summary>
        /// Side length in pixels of the top-right square of the graph that OnSingleTapTouch treats
        /// as a menu click.
        /// </summary>
        private static readonly int ClickSize = (int) new KfDimension("64dp", 64);
        private const long STALE_DRAG_OBJECT_SELECTION_TIME_MS = 2800;      // If something were to go wrong with selecting an item, reselect after this timeout
        private const int TOUCH_UPDATE_DELAY = 200; // msec, delay view model updates in touch event handler by this many msec (200 works well for mariner touch events on the google pixel)
        /// <summary>
        /// Delay handed to SetMetadata for view-scale publications that are neither forced nor made
        /// during a fling.
        /// </summary>
        private const int mScaleChangeHysteresisMs = 50;
        /// <summary>
        /// When true and a fling has just started, publishViewScale widens the published X range to
        /// include the fling's predicted final window.
        /// </summary>
        private bool mFlingPrefetchEnabled;

        public RectangleF GetGraphBounds()
        {
            return Resources.TraceSize.GraphBoundsPx;
        }

        /// <summary>
        /// Maps a data X value to a pixel using the drawn config: pixels per unit = graph width /
        /// (perDiv * numDivs). Example: width 800, perDiv 10, 10 divs gives 8 px per unit, so with
        /// Start 0 the value 25 lands at Left + 200.
        /// </summary>
        public float XPixForValue(double xValue)
        {
            var xdivinc = Resources.TraceSize.GraphBoundsPx.Width / (DrawConfig.DrawSettings.X.PerDiv * DrawConfig.DrawSettings.X.NumDivs);
            return (float) (Resources.TraceSize.GraphBoundsPx.Left + (xValue - DrawConfig.DrawSettings.X.Start) * xdivinc);
        }

        /// <summary>
        /// Screen Y grows downward, so the offset is subtracted from the height. Example: height
        /// 400, perDiv 1, 8 divs gives 50 px per unit; with Start -4 the value 0 lands at Top + 400
        /// - 200 = Top + 200. Returns 0 while the trace has no data.
        /// </summary>
        public float YPixForValue(double yValue)
        {
            if (!TraceData.HasData()) return 0;
            var ydivinc = (double)Resources.TraceSize.GraphBoundsPx.Height / (DrawConfig.DrawSettings.Y.PerDiv * DrawConfig.DrawSettings.Y.NumDivs);
            return (float) (Resources.TraceSize.GraphBoundsPx.Top + (Resources.TraceSize.GraphBoundsPx.Height - (yValue - DrawConfig.DrawSettings.Y.Start) * ydivinc));

        }

        internal TraceData TraceData = new TraceData();
        /// <summary>
        /// Window currently shown, which can differ from MAppSettings after touch or autoscale; it
        /// is also the lock object for every scale change in this class (touch moves, attributes,
        /// new data, setScale).
        /// </summary>
        internal TraceSettings ActiveSettings = new TraceSettings();
        internal TraceSettings GridSettings = new TraceSettings();
        private TraceViewScale _traceViewScale = new TraceViewScale();
        private readonly object _lastTouchInfoLock = new object();
        /// <summary>
        /// Hands draw configs from InitTraceDrawConfig (fill, then add or release) to DoDrawTrace
        /// (get).
        /// </summary>
        private readonly TracePipeline _tracePipeline = new TracePipeline();

        /// <summary>
        /// Each trace starts with its own SharedResources and number 1; it joins another trace's
        /// shared state only when linked in through the TraceBelow setter.
        /// </summary>
        public KfTraceModel()
        {
            Resources = new SharedResources(this);
            TraceNumber = 1;
        }

        /*
         * Any one of the (subscription names) of the ArgMap passed into the constructor.
         * Typically, it is the device's default name on the first active device. Override to add
         * custom data bindings first.  Note: you must always call this method base in your implementation as it handles all the GW default bindings.
         */
        public void OnDataBinding(string name, DatumHandler datumHandler)
        {
            Debug.Assert(name != null);

            if ("value".Equals(name))
            {
                // Deliver all the messages.
                datumHandler.SetLocalDelivery("value", false);

                // Turn OFF pending messaging collapse logic so we receive all value messages,
                // not just the latest from each publisher.
                //
                datumHandler.SetFilterByTimestamp("value", false);
                // Marking the scale as changed and publishing immediately sends the current graph
                // window on the "value" binding right away and raises ViewScaleHoldoff, unless the
                // trace is disabled, hidden or has a graph of 1 px or less.
                _traceViewScale.IsChanged = true;
                publishViewScale(true);
            }

            if ("onClick" == name)
            {
                // Records that an onClick binding exists; OnSingleTapTouch sets "onClick" on the
                // tap-menu hit whether or not this flag is set.
                Resources.HasOnMenuClick = true;
            }

        }

        /// <summary>
        /// After the base setup, joins the parent trace group if there is one, loads the localized
        /// axis labels and registers any marker children in the shared marker list.
        /// </summary>
        public override void SetViewConfig(GuiResources gr, ArgMap viewConfig)
        {
            Debug.Assert(viewConfig != null);

            base.SetViewConfig(gr, viewConfig);
            ParentIsTraceGroup = ParentModel is KfTraceGroupModel;
            if (ParentIsTraceGroup)
            {
                ((KfTraceGroupModel) ParentModel).AddTrace(this);
            }

            // The labels live in the shared resources, so only the first trace of a stack that has
            // GuiResources loads them.
            if (Resources.StartMessage == null && gr != null)
            {
                Resources.StartMessage = gr.ParseString("@string/traceStart", "Start");
                Resources.StopMessage = gr.ParseString("@string/traceStop", "Stop");
                Resources.CenterMessage = gr.ParseString("@string/traceCenter", "Center");
                Resources.SpanMessage = gr.ParseString("@string/traceSpan", "Span");
            }

            // add any markers to the shared markers list
            IList<object> childrenObjects = viewConfig.GetList<object>("childObjList");
            // Child objects that are not markers are ignored here.
            AddTraceChildren(childrenObjects);

        }

        /// <summary>
        /// Adds each KfTraceMarkerModel child that is not yet in the shared list and hooks its
        /// NeedsRedraw to a redraw of this stack; skipping markers already present keeps one
        /// handler per marker, and a null list does nothing.
        /// </summary>
        protected internal void AddTraceChildren(IList<object> childObjList)
        {
            // add any markers to the shared markers list
            if (childObjList == null) return;

            foreach (object child in childObjList)
            {
                if (child is KfTraceMarkerModel && !Resources.TraceMarkers.Contains(child))
                {
                    var kfTraceMarker = (KfTraceMarkerModel) child;
                    Resources.TraceMarkers.Add(kfTraceMarker);
                    kfTraceMarker.NeedsRedraw += (a, b) =>
                    {
                        TriggerRedraw();
                    };
                }
            }
        }


        /// <summary>
        /// Layer identity used by markers, SelectTrace and the 1..NumTraceLayers walk in
        /// DataAutoScale.
        /// </summary>
        internal int TraceNumber { get; set; }

        private int NumTraceLayers
        {
            get { return Resources.NumTraceLayers; }
        }

        /// <summary>
        /// Walks the above links to the head of the list; the lock covers only this instance, not
        /// the other layers it visits.
        /// </summary>
        internal virtual KfTraceModel TopTrace
        {
            get
            {
                lock (this)
                {
                    KfTraceModel trace = this;
                    while (trace._traceAbove != null) trace = trace._traceAbove;
                    return trace;
                }
            }
        }

        /// <summary>
        /// Moves this trace to the head of the list and makes it primary. Example: with A on top of
        /// B on top of C, C.BringToFront first sets B's below link to null, then A.TraceAbove = C
        /// gives C on top of A on top of B.
        /// </summary>
        public virtual void BringToFront()
        {
            KfTraceModel topTrace;
            lock (this)
            {
                // TopTrace locks this instance again, which is allowed because C# monitors are
                // re-entrant.
                topTrace = TopTrace;

                // If we're alreadt the top, just return
                if (topTrace == this) return;

                // If we are just part of a list, remove us and attach things where we were connected. Fix TopTrace ptr
                if (_traceAbove != null) _traceAbove._traceBelow = _traceBelow;
                if (_traceBelow != null) _traceBelow._traceAbove = _traceAbove;

                // Attach us above the previous TopTrace and make us the new TopTrace;
                topTrace.TraceAbove = this;
                // Marks the shared background for redrawing because the top layer, which paints
                // the grid, has changed.
                Resources.BgStale = true;
            }
            // Done outside the lock; primary status is a reference compare in
            // IsPrimaryActiveTrace.
            Resources.PrimaryActiveTrace = this;
        }

        public virtual KfTraceModel TraceAbove
        {
            get
            {
                return _traceAbove;
            }
            // Splices value between this trace and its current upper neighbour, then recounts the
            // layers; unlike the TraceBelow setter it does not hand over Resources.
            set
            {
                // Sets the trace that will be above this trace, assumes this is the TopTrace
                lock (this)
                {
                    value._traceAbove = _traceAbove;

                    if (_traceAbove != null) _traceAbove._traceBelow = value;
                    _traceAbove = value;

                    value._traceBelow = this;
                    UpdateTraceCount();
                }
            }
        }

        public virtual KfTraceModel TraceBelow
        {
            get
            {
                return _traceBelow;
            }
            // Splices value directly under this trace and gives it this trace's Resources, which
            // is how lower layers come to share state; the layer count is then recomputed.
            set
            {
                // Sets the trace that will be below this trace
                lock (this)
                {
                    value._traceBelow = _traceBelow;
                    if (_traceBelow != null) _traceBelow._traceAbove = value;

                    _traceBelow = value;

                    value._traceAbove = this;
                    value.Resources = Resources;
                    UpdateTraceCount();
                }
            }
        }

        /// <summary>
        /// Counts the layers from the top down and stores the total in the shared resources;
        /// DataAutoScale and the stack-layout code walk trace numbers up to this count.
        /// </summary>
        private void UpdateTraceCount()
        {
            int numLayers = 0;
            for (KfTraceModel testTrace = TopTrace; testTrace != null; testTrace = testTrace.TraceBelow) numLayers++;
            Resources.NumTraceLayers = numLayers; 
        }

        /// <summary>
        /// Linear search from the top down that returns the first trace with the number; when
        /// nothing matches, 0 returns the top trace and any other number returns null.
        /// </summary>
        internal KfTraceModel GetTraceForTraceNumber(int traceNumber)
        {
            lock (this)
            {
                KfTraceModel bottomTrace = TopTrace;
                for (KfTraceModel trace = bottomTrace; trace != null; trace = trace.TraceBelow)
                    if (trace.TraceNumber == traceNumber) return trace;

                if (traceNumber == 0) return TopTrace;
                return null;
            }
        }

        private bool ParentInTraceGroup { get; set; }

        /// <summary>
        /// Drawing always starts at the top trace, whichever layer's view calls this, because
        /// DoDrawTrace paints the background there and recurses downward.
        /// </summary>
        public void DoDraw(TraceCanvas canvas)
        {
            TopTrace.DoDrawTrace(canvas);
        }


        /// <summary>
        /// A null controller is ignored; otherwise gestures are enabled and all six handlers are
        /// subscribed to this trace, and each one forwards to the top trace.
        /// </summary>
        public TouchController TouchController
        {
            set
            {
                TouchController tc = value;
                if (tc != null)
                {
                    tc.SetPreciseGestureEnable(true);
                    tc.SetDoubleTapEnable(true);
                    tc.SetDragEnable(true);
                    tc.SetTapAndDragEnable(true);
                    tc.OnStartTouch += OnStartTouch;
                    tc.OnDoubleTapTouch += OnDoubleTapTouch;
                    tc.OnSingleTapTouch += OnSingleTapTouch;
                    tc.OnWheelMove += OnWheelMove;
                    tc.OnMoveTouch += OnMoveTouch;
                    tc.OnFinishTouch += OnFinishTouch;
                }
            }
        }

        public void AddNeedsRedrawHandler(EventHandler handler)
        {
            Resources.NeedsRedraw += handler;
        }

        /// <summary>
        /// Starts a gesture on the top trace: records the start pixel, clears TouchCancel,
        /// reselects the drag target when needed and snapshots the top trace's window, because
        /// DoOnMoveTouch applies cumulative scale and offset totals to these baselines. Example: X
        /// Start 100, perDiv 10, 10 divs gives DragWidthX 100 and DragCenterX 150.
        /// </summary>
        private void OnStartTouch(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnStartTouch(sender, e);
                return;
            }

            var graphBounds = Resources.TraceSize.GraphBoundsTouch;
            TouchInfo touchInfo = e.TouchInfo;
            int xPix = touchInfo.x;
            int yPix = touchInfo.y;
            Resources.TouchXStart = xPix;
            Resources.TouchYStart = yPix;
            Resources.TouchCancel = false;

            RectangleF zoomRect = Resources.TraceSize.ZoomPanelTouchRect;
            // Touch coordinates are multiplied by PixelDensity before the hit test, as in
            // LocateSelectableItem, and the panel counts only while its factor is non-zero.
            if (Resources.TraceSize.ZoomPanelFactor != 0f && zoomRect.Contains(xPix * Platform.Instance.PixelDensity, yPix * Platform.Instance.PixelDensity))
            {
                // By setting the draggedobject to null, we will scale the Trace, instead of moving the objects under our fingers
                Resources.DragObject = null;
            }

            long now = Environment.TickCount;
            // Selection is redone when nothing is being dragged or when the last drag began more
            // than 2800 ms ago; otherwise a trace or marker kept from the previous gesture is
            // reused.
            if (Resources.DragObject == null || (now - Resources.DragStartTimeMilliseconds) > STALE_DRAG_OBJECT_SELECTION_TIME_MS)
            {
                LocateSelectableItem(xPix, yPix);
            }

            // A dragged marker gets no flick, so it stops where the finger is lifted.
            if (Resources.DragObject is KfTraceMarkerModel) touchInfo._flickEnabled = false;

            Resources.DragStartTimeMilliseconds = now;
            Resources.PinchActive = false;
            KfTraceModel tr = TopTrace;
            Resources.DragCenterX = tr.ActiveSettings.X.Start + (tr.ActiveSettings.X.PerDiv * tr.ActiveSettings.X.NumDivs) / 2;
            Resources.DragWidthX = tr.ActiveSettings.X.PerDiv * tr.ActiveSettings.X.NumDivs;
            Resources.DragCenterY = tr.ActiveSettings.Y.Start + (tr.ActiveSettings.Y.PerDiv * tr.ActiveSettings.Y.NumDivs) / 2;
            Resources.DragWidthY = tr.ActiveSettings.Y.PerDiv * tr.ActiveSettings.Y.NumDivs;
            // Ratios of the app's perDiv to the current perDiv at the start of the gesture.
            Resources.ScaleXStart = tr.MAppSettings.X.PerDiv / tr.ActiveSettings.X.PerDiv;
            Resources.ScaleYStart = tr.MAppSettings.Y.PerDiv / tr.ActiveSettings.Y.PerDiv;

            // if we are dragging a marker (or a selected plot of it, set the center of the Y axis to the marker value - at the start of new drag
            var markerModel = Resources.DragObject as KfTraceMarkerModel;
            // A dragged marker moves relative to its own position, so its X/Y become the drag
            // centers that DoOnMoveTouch offsets.
            if (markerModel != null)
            {
                KfTraceMarkerModel mm = markerModel;
                Resources.DragCenterY = mm.YPos;
                Resources.DragCenterX = mm.XPos;
            }
        }

        /// <summary>
        /// A tap inside the ClickSize square at the top-right of the graph sets "onClick" on this
        /// trace's handler, and on the parent group's handler when there is one, and selects
        /// nothing; a tap anywhere else selects the nearest trace or marker.
        /// </summary>
        private void OnSingleTapTouch(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnSingleTapTouch(sender, e);
                return;
            }

            TouchInfo ti = e.TouchInfo;
            RectangleF graphBounds = Resources.TraceSize.GraphBoundsTouch;
            int xPix = ti.x;
            int yPix = ti.y;

            if (xPix > graphBounds.Right - ClickSize && yPix < graphBounds.Top + ClickSize)
            {
                if (ParentIsTraceGroup)
                {
                    KfTraceGroupModel traceGroupModel = ((KfTraceGroupModel)ParentModel);
                    traceGroupModel.DatumHandler.SetValue("onClick", true);
                }
                DatumHandler.SetValue("onClick", true);
                return;
            }
            LocateSelectableItem(xPix, yPix);
        }

        /// <summary>
        /// Picks axes from where the double tap lands: the left 10% of the graph means Y, the
        /// bottom 10% means X, both are possible, and anywhere else means both axes. An edge tap,
        /// or any user-adjusted axis, autoscales the whole group; otherwise the X window is
        /// expanded through a synthetic pinch.
        /// </summary>
        private void OnDoubleTapTouch(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnDoubleTapTouch(sender, e);
                return;
            }

            TouchInfo ti = e.TouchInfo;

            bool doY = false;
            bool doX = false;
            RectangleF graphBounds = Resources.TraceSize.GraphBoundsTouch;
            int xPix = ti.x;
            int yPix = ti.y;
            doY = xPix < graphBounds.Left + 0.1*graphBounds.Width;
            doX = yPix > graphBounds.Top + 0.9*graphBounds.Height;


            // doMax is recorded before the wide-area case turns both flags on, so only edge taps
            // count as explicit autoscale requests.
            bool doMax = doX || doY;
            if (!doX && !doY)
                doY = doX = true;

            // wide area double tapped: do autoscale
            if (doMax || Resources.XScaleAdjusted || _yScaleAdjusted) // something changed: redo autoscale
            {
                GroupAutoScale(doX, doY, doY); // multiple trace autoscale.  forceSingleYAutoScale set to doY
                return;
            }

            // Round to nearest 125 for performing the trace expand
            double roundedPerDivY = TextUtilities.RoundDown125(TextUtilities.RoundDown125(ActiveSettings.Y.PerDiv));
            // Example: if rounding gives 5 for a perDiv of 7, the scaler is 1.4 and DoOnMoveTouch
            // divides the window width by 1.4.
            double roundedPerDivX = TextUtilities.RoundDown125(TextUtilities.RoundDown125(ActiveSettings.X.PerDiv));

            // Some very small scales cause overflows in graphics code, so these minimum values CANNOT be allowed
            if (roundedPerDivY < 1e-21) roundedPerDivY = 1e-21;
            if (roundedPerDivX < 1e-21) roundedPerDivX = 1e-21;

            // Axes not requested keep a scaler of 1, which leaves their width unchanged.
            double scalerX = doX ? ActiveSettings.X.PerDiv / roundedPerDivX : 1;
            double scalerY = doY ? ActiveSettings.Y.PerDiv / roundedPerDivY : 1;
            ti = new TouchInfo(ti.x, ti.y, scalerX, scalerY);
            ti.touchType = TouchType.T_PINCH_X;
            double angle = 0;
            if (doY && !doX)
            {
                angle = (Math.PI / 2);
                ti.touchType = TouchType.T_PINCH_Y;
            }
            ti.angle = angle;
            // The synthetic event goes through the same coalesced move path as a finger gesture,
            // using the baselines recorded at the last touch start.
            e = new TouchEventArgs(ti);

            OnMoveTouch(sender, e);
        }

        /// <summary>
        /// Stores a copy of the event under the lock and queues DoOnMoveTouch only when no update
        /// is pending; later moves just replace the stored info, so only the newest position is
        /// processed.
        /// </summary>
        private void OnMoveTouch(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnMoveTouch(sender, e);
                return;
            }

            lock(_lastTouchInfoLock) 
            {
                _lastTouchInfo = new TouchInfo(e.TouchInfo);

                if (!_touchUpdateInProgress)
                {
                    _touchUpdateInProgress = true;
                    TaskRenderQueue.AddUniqueWork(DoOnMoveTouch);
                }    
            }
        }

        /// <summary>
        /// Runs after a trace draws; if a touch arrived after the last one processed, another
        /// DoOnMoveTouch is queued, otherwise the in-progress flag is cleared so the next
        /// OnMoveTouch queues work itself. Each move stores a new TouchInfo, so the reference
        /// compare detects any newer event.
        /// </summary>
        internal void TraceUpdateComplete()
        {
            lock (_lastTouchInfoLock)
            {
                if (_lastTouchInfo != _lastTouchInfoProcessed)
                {
                    TaskRenderQueue.AddUniqueWork(DoOnMoveTouch);
                }
                else
                    _touchUpdateInProgress = false;
            }
        }

        /*
         * Called from the render queue - but only if we need to (i.e. if value model update messages are flowing)
         * Do Pinch Scaling matching horizontally with skyline
         */
        private void DoOnMoveTouch()
        {

            TouchInfo movingTouchInfo;

            lock (_lastTouchInfoLock)
            {
                // Taking the newest info and marking it processed in one locked step means a move
                // that arrives during the computation is seen as new by TraceUpdateComplete.
                if (_lastTouchInfo == _lastTouchInfoProcessed) return;
                movingTouchInfo = _lastTouchInfo;
                _lastTouchInfoProcessed = movingTouchInfo;
            }
            if (movingTouchInfo == null) return;

            // Holding the ActiveSettings lock stops attribute handling, new data and autoscale
            // from changing the window during this computation; TouchCancel, set by autoscale or
            // by a remote perDiv change, aborts the gesture until the next touch start.
            lock (ActiveSettings)
            {
                if (Resources.TouchCancel) return;
                RectangleF graphBounds = Resources.TraceSize.GraphBoundsTouch;
                float width = graphBounds.Width;
                float height = graphBounds.Height;

                Resources.FlickState = movingTouchInfo.flickState;

                // With pinch zoom off, only the flick state is recorded.
                if (!ActiveSettings.Misc.PinchZoomEnabled) return;

                // If we are sliding X, under X, we'll restrigger the autoscale
                if (!Resources.XScaleDragged && movingTouchInfo.touchType == TouchType.T_SLIDE_X)
                    Resources.XScaleDragged = true;

                // Unknown touches with no flick in progress change nothing.
                if (movingTouchInfo.flickState == FlickState.FLICK_NONE && movingTouchInfo.touchType == TouchType.T_TOUCH_UNKNOWN) return;

                bool scaled = movingTouchInfo.isScaled();

                // Remember if this is a pinch scale, so that we can take away autoScale thumb
                Resources.PinchActive |= scaled;

                // If if we previously scaled by sliding or pinching - set the override so we don't
                // change our scale setting during autoscale
                if (Resources.PinchActive) Resources.XScaleDragged = false;

                // Pinching, but not currently scaled - so are touching two points, but are not actually scaling,
                // so we won't perform our move logic below
                if (Resources.PinchActive && !scaled) return;

                // DragObject holds a boxed RectangleF for the zoom panel, a KfTraceModel for a
                // trace, or a KfTraceMarkerModel for a marker.
                bool draggingZoomPanel = Resources.DragObject is RectangleF;

                // iff dragging a trace or the zoom panel then
                if (Resources.DragObject is KfTraceModel || draggingZoomPanel)
                {
                    // Axes that the gesture does not touch keep their start-of-gesture center and
                    // width.
                    double newWidthX = Resources.DragWidthX;
                    double newCenterX = Resources.DragCenterX;
                    double newWidthY = Resources.DragWidthY;
                    double newCenterY = Resources.DragCenterY;
                    // if sliding or pinching in the X direction, then
                    if (movingTouchInfo.touchType == TouchType.T_SLIDE_X ||
                        movingTouchInfo.touchType == TouchType.T_PINCH_X)
                    {
                        // The new width is the baseline divided by the cumulative scale, and the
                        // center keeps the data value under the finger fixed while adding the pan.
                        // Example: window 100..200, graph width 800, finger at 400 px with no
                        // movement and xScale 2 gives width 50 and center 150 - 50 + 50 - 25 + 25
                        // = 150, i.e. 125..175.
                        newWidthX = Resources.DragWidthX / movingTouchInfo.xScale;
                        int xpix = movingTouchInfo.x;
                        // The fling end point uses the predicted finishing scale and offset,
                        // computed the same way as the live window.
                        Resources.FlingWidthXFinal = Resources.DragWidthX / movingTouchInfo.xScaleFinish;

                        xpix = (int)(xpix - graphBounds.Left);
                        // Subtracting the total movement gives the pixel where the gesture
                        // started. Example: a pure slide of +80 px from 400 to 480 gives a center
                        // of 100 + 50 - 60 + 50 = 140, so the content follows the finger to the
                        // right.
                        int tempDx = xpix - movingTouchInfo.dxTotal;
                        int dxFinish = xpix - movingTouchInfo.dxFinish;
                        // Over the zoom panel, every pixel term is multiplied by the negated
                        // integer part of the panel factor, so the window moves against the drag
                        // and by a larger amount.
                        if (draggingZoomPanel)
                        {
                            xpix *= -(int) Resources.TraceSize.ZoomPanelFactor;
                            tempDx *= -(int) Resources.TraceSize.ZoomPanelFactor;
                            dxFinish *= -(int) Resources.TraceSize.ZoomPanelFactor;
                        }
                        newCenterX = Resources.DragCenterX - Resources.DragWidthX / 2 + (tempDx / width) * Resources.DragWidthX
                                     - (xpix / width) * newWidthX + newWidthX / 2;
                        Resources.FlingCenterXFinal = Resources.DragCenterX - Resources.DragWidthX / 2 + (dxFinish / width) * Resources.DragWidthX
                                     - (xpix / width) * Resources.FlingWidthXFinal + Resources.FlingWidthXFinal / 2;

                        // This object is also the one recorded as processed, so an X gesture
                        // leaves it marked with no Y scaling.
                        movingTouchInfo.yScale = 1;

                    } // else if sliding or pinching in the Y direction then
                    else
                    {
                        // Same as X but measured upward from the graph bottom, so the start
                        // position is the current height plus dyTotal. Any touch type other than X
                        // slide or X pinch lands here, and the fling target is reset to the X
                        // baseline.
                        newWidthY = Resources.DragWidthY / movingTouchInfo.yScale;
                        int ypix = movingTouchInfo.y;

                        ypix = (int)(graphBounds.Bottom - ypix);
                        int tempDy = ypix + movingTouchInfo.dyTotal;
                        newCenterY = Resources.DragCenterY - Resources.DragWidthY / 2 + (tempDy / height) * Resources.DragWidthY
                                     - (ypix / height) * newWidthY + newWidthY / 2;

                        movingTouchInfo.xScale = 1;
                        Resources.FlingWidthXFinal = Resources.DragWidthX;
                        Resources.FlingCenterXFinal = Resources.DragCenterX;
                    }

                    // probably a serious touch error if we get here
                    if (newWidthY < 1e-12)
                    {
                        Console.WriteLine("BUG IN perDiv Calc!!");
                        return;
                    }

					// Try to keep the new fling scale in frame on the X axis by shifting if needed - must keep desired Width though.
					double fXwidth = Resources.FlingWidthXFinal;
					// Capped at the available span; this width only sizes the one-division padding
					// below.
					fXwidth = Math.Min(fXwidth, _traceDrawConfig.TraceData.XAvailMax - _traceDrawConfig.TraceData.XAvailMin);

					double fXStart = Resources.FlingCenterXFinal - Resources.FlingWidthXFinal / 2;
					double fXStop = fXStart + Resources.FlingWidthXFinal;
					double fxtestmin = Math.Min(_traceDrawConfig.TraceData.XPresetMin, _traceDrawConfig.TraceData.XAvailMin);
					double fxtestmax = Math.Max(_traceDrawConfig.TraceData.XPresetMax, _traceDrawConfig.TraceData.XAvailMax);

					if (ActiveSettings.Misc.ScaleLimits == ScaleLimits.Data)
					{
						// Data limits gain one division of slack on each side. Example: width 100
						// over 10 divisions widens the limits by 10 on each side.
						double scldiv = (fXwidth / ActiveSettings.X.NumDivs);
						fxtestmin -= scldiv;
						fxtestmax += scldiv;
					}
					if (fXStart < fxtestmin && fXStop > fxtestmax)
					{
						Resources.FlingCenterXFinal = (fxtestmin + fxtestmax) / 2;
						Resources.FlingWidthXFinal = fxtestmax - fxtestmin;
					}
					else if (fXStart < fxtestmin)
					{
						Resources.FlingCenterXFinal = (fxtestmin + Resources.FlingWidthXFinal / 2);
						fXStop = Resources.FlingCenterXFinal + Resources.FlingWidthXFinal / 2;
						if (fXStop > fxtestmax)
						{
							Resources.FlingCenterXFinal = ((fxtestmin + fxtestmax) / 2);
							Resources.FlingWidthXFinal = fxtestmax - fxtestmin;
						}
					}
					else if (fXStop > fxtestmax)
					{
						Resources.FlingCenterXFinal = (fxtestmax - Resources.FlingWidthXFinal / 2);
						fXStart = Resources.FlingCenterXFinal - Resources.FlingWidthXFinal / 2;
						if (fXStart < fxtestmin)
						{
							Resources.FlingCenterXFinal = ((fxtestmin + fxtestmax) / 2);
							Resources.FlingWidthXFinal = fxtestmax - fxtestmin;
						}
					}

                // keep the new X scale within the same limits
                double xStart = newCenterX - newWidthX / 2;
                // Applies the same fitting to the live window. Example: with limits 0..1000,
                // -30..70 becomes 0..100. Y gestures still pass through here with the baseline X
                // width.
                double xStop = xStart + newWidthX;
                double testmin = fxtestmin;
                double testmax = fxtestmax;

                if (xStart < testmin && xStop > testmax)
                {
                    newCenterX = (testmin + testmax) / 2;
                    newWidthX = testmax - testmin;
                }
                else if (xStart < testmin)
                {
                    newCenterX = (testmin + newWidthX / 2);
                    xStop = newCenterX + newWidthX / 2;
                    if (xStop > testmax)
                    {
                        newCenterX = ((testmin + testmax) / 2);
                        newWidthX = testmax - testmin;
                    }
                }
                else if (xStop > testmax)
                {
                    newCenterX = (testmax - newWidthX / 2);
                    xStart = newCenterX - newWidthX / 2;
                    if (xStart < testmin)
                    {
                        newCenterX = ((testmin + testmax) / 2);
                        newWidthX = testmax - testmin;
                    }
                }

                double perDivX = ActiveSettings.X.PerDiv;
                double perDivY = ActiveSettings.Y.PerDiv;

                // Example: a center of 1e9 keeps the width at least 1e-5.
                newWidthX = Math.Max(Math.Abs(newCenterX) / 1.0e14, newWidthX); // "/1.0e14" logic is to avoid single precision error
                newWidthY = Math.Max(Math.Abs(newCenterY) / 1.0e14, newWidthY); // "/1.0e14" logic is to avoid single precision error
                // Converts center and width back to min and max; setScale sets X by start and
                // perDiv and Y by center and perDiv, and may publish the new view scale.
                setScale(newCenterX - (newWidthX / 2.0), newCenterX + (newWidthX / 2.0), ActiveSettings.X.Unit, newCenterY - (newWidthY / 2.0), newCenterY + (newWidthY / 2.0), ActiveSettings.Y.Unit);

                // An X change is recorded in the shared flag, which blocks both X and Y autoscale;
                // a Y change marks only this trace.
                Resources.XScaleAdjusted |= ActiveSettings.X.IsChanged;
                _yScaleAdjusted |= ActiveSettings.Y.IsChanged;


                // Only update the view model if the new values are valid
                // Note ... Touch events happen FAST, when moving a finger, and must immediately redraw the view, for a good interaction.  However,
                // model changes throttled by skyline have to sync through v & vm, and w/ current equipment this is slow.  So, we redraw the view
                // immediately, but trail the view model with a 200msec trailer so slave's don't drop off.  I.e. the user can never drag it faster
                // than the data stream from the instrument can keep up with the drag, and the view model slaves will keep in-line.
                if (!Keysight.TelleTra.AppLibrary.KfHelpers.EqualsToFloatPrecision(ActiveSettings.X.PerDiv, perDivX))
                    DatumHandler.SetValue("xPerDiv", ActiveSettings.X.PerDiv, TOUCH_UPDATE_DELAY);

                // Delayed by TOUCH_UPDATE_DELAY, and sent only when perDiv changed beyond float
                // precision.
                if (!Keysight.TelleTra.AppLibrary.KfHelpers.EqualsToFloatPrecision(ActiveSettings.Y.PerDiv, perDivY))
                    DatumHandler.SetValue("yPerDiv", ActiveSettings.Y.PerDiv, TOUCH_UPDATE_DELAY);

                // Queues draw preparation for the whole stack, which the next draw picks up.
                TriggerRedraw();
                return;
            }

            // if we are dragging a marker, then move it!
            if (Resources.DragObject is KfTraceMarkerModel)
            {
                //Trace Marker Y Line
                KfTraceMarkerModel dm = (KfTraceMarkerModel)Resources.DragObject;
                // A Y-line marker moves by the vertical drag as a fraction of the graph height
                // (dragging down lowers the value), then snaps to 1/80 of a division, truncating
                // toward zero, and to 0 within four steps of zero. Example: perDiv 8 gives steps
                // of 0.1, so 3.27 becomes 3.2 and 0.35 becomes 0.
                if (dm.IsYLine)
                {
                    double touchYOffset = movingTouchInfo.dyTotal / height;
                    double newMarkerYValue = (Resources.DragCenterY - (Resources.DragWidthY * touchYOffset));
                    double divisionIncrement = ActiveSettings.Y.PerDiv / 80;
                    newMarkerYValue = divisionIncrement * (int) (newMarkerYValue / divisionIncrement);
                    if (Math.Abs(newMarkerYValue) < 4 * divisionIncrement)
                        newMarkerYValue = 0;
                    dm.YPos = newMarkerYValue;
                }
                //Trace Marker X Line
                else if (dm.IsXLine)
                {
                    // An X-line marker moves the same way with the horizontal drag, where a drag
                    // to the right raises the value.
                    double touchXOffset = movingTouchInfo.dxTotal / width;
                    double newTouchXValue = (Resources.DragCenterX + (Resources.DragWidthX * touchXOffset));

                    double divisionIncrement = ActiveSettings.X.PerDiv / 80;
                    newTouchXValue = divisionIncrement * (int)(newTouchXValue / divisionIncrement);
                    if (Math.Abs(newTouchXValue) < 4 * divisionIncrement)
                        newTouchXValue = 0;

                    dm.XPos = newTouchXValue;
                }
                TriggerRedraw();
            }
            }
        }


        /*
         * Called as response to app initiated events, mouse wheel movements and 2 finger pinch gestures
         */
        private void OnWheelMove(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnWheelMove(sender, e);
                    return;
            }

            // A wheel step runs a complete start, move and finish sequence anchored at the wheel
            // position; xScale is the rounded perDiv over the current perDiv, and DoOnMoveTouch
            // divides the window width by it.
            OnStartTouch(sender, e);
            double perDivX = ActiveSettings.X.PerDiv;
            float xScale = e.TouchInfo.wheelMovement < 0 ? (float)(TextUtilities.RoundUp125(perDivX) / perDivX) : (float)(TextUtilities.RoundDown125(perDivX) / perDivX);
            TouchInfo touchInfo = new TouchInfo(e.TouchInfo.x, e.TouchInfo.y, xScale, 1);
            e = new TouchEventArgs(touchInfo); // pass our touch info along and clear the wheel
            touchInfo.touchType = TouchType.T_PINCH_X;
            OnMoveTouch(sender, e);
            OnFinishTouch(sender, e);
        }

        /// <summary>
        /// Finish work goes on the render queue, the same queue that runs pending move and draw
        /// work; DoSelectTrace calls this with null arguments, which is fine because neither is
        /// read.
        /// </summary>
        private void OnFinishTouch(object sender, TouchEventArgs e)
        {
            if (this != TopTrace)
            {
                TopTrace.OnFinishTouch(sender, e);
                return;
            }
            TaskRenderQueue.AddUniqueWork(DoOnFinishTouch);
        }

        /// <summary>
        /// Ends pinch and flick, releases a zoom-panel drag and marks the config changed; a dragged
        /// trace or marker stays selected, so a new touch within the stale timeout reuses it.
        /// </summary>
        private void DoOnFinishTouch()
        {
            lock (ActiveSettings)
            {
                if (Resources.DragObject is RectangleF)
                {
                    Resources.DragObject = null;
                }
                Resources.PinchActive = false;
                Resources.FlickState = FlickState.FLICK_NONE;
                ActiveSettings.ConfigChanged = true;
            }
            TriggerRedraw();
        }

        /// <summary>
        /// Only the primary trace clears its user adjustments and reloads the app settings, which
        /// autoscale any axis whose settings changed.
        /// </summary>
        private void ForceAutoScale()
        {
            if (!IsPrimaryActiveTrace) return;
            Resources.XScaleAdjusted = _yScaleAdjusted = false;
            Resources.XScaleDragged = false;
            ApplyMAppSettings();
        }

        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);

            // Only messages that the handler reports as local are applied directly to
            // ActiveSettings here.
            if (DatumHandler.IsLocalMessage(attributes))
            {
                lock (ActiveSettings)
                    ActiveSettings.SetAttributes(attributes);
            }
        }

        /// <summary>
        /// Runs after a batch of attributes. It cancels touch and resets adjustments on a remote
        /// perDiv change or an all-data request, reapplies app settings when settings changed, and
        /// queues SetMeasData for new trace data. Example: a batch with trace data and xPerDiv has
        /// 2 changes, minus 1 for data, so settings count as changed.
        /// </summary>
        protected override void OnSetAttributesCompleted()
        {
            base.OnSetAttributesCompleted();

            lock (ActiveSettings)
            {
                bool needRedraw = IsPropertyChanged(null);
                bool xScaleChanged = IsPropertyChanged("xPerDiv");
                bool yScaleChanged = IsPropertyChanged("yPerDiv");
                bool traceDataChanged = IsPropertyChanged(TraceDataName);

                if (needRedraw || MAppSettings.Changed)
                {

                    bool postScaleDraw = needRedraw;
                    int numChanges = PropertyChangeCount;
                    // Trace data and the view frame alone do not count as settings changes, so
                    // they skip ApplyMAppSettings.
                    if (traceDataChanged) numChanges--;
                    if (IsPropertyChanged(ViewFrameName)) numChanges--;
                    bool hasSettingsChanges = numChanges > 0;

                    // A remote scale change or a request to fit all data drops the user's
                    // adjustments so the app's scale takes over, and aborts any gesture in
                    // progress.
                    if (yScaleChanged || xScaleChanged || MAppSettings.Misc.SingleAutoScaleAction == AutoScaleAction.AllData)
                    {
                        Resources.TouchCancel = true;
                        Resources.XScaleAdjusted = _yScaleAdjusted = false;
                        Resources.XScaleDragged = false;
                        postScaleDraw = true;
                    }
                    else if (MAppSettings.Misc.SingleAutoScaleAction == AutoScaleAction.VisibleData)
                    {
                        Resources.TouchCancel = true;
                        postScaleDraw = true;
                    }

                    if (hasSettingsChanges || MAppSettings.Changed)
                    {
                        ActiveSettings.ConfigChanged = true;
                        postScaleDraw = true;
                        ApplyMAppSettings();
                    }

                    if (traceDataChanged)
                    {
                        TaskRecomputeQueue.AddUniqueWork(SetMeasData);
                        // SetMeasData triggers its own redraw once the new data is in place, so no
                        // redraw is posted here.
                        postScaleDraw = false;
                    }

                    if (postScaleDraw)
                    {
                        TriggerRedraw();
                    }
                }
            }
        }

        /// <summary>
        /// Copies app X settings to the active ones only for the primary trace with no X
        /// adjustment, and Y only when neither axis is adjusted; Misc is always copied. The
        /// one-shot autoscale action is cleared on the app side after the copy, so ActiveSettings
        /// receives it once, acts on it, and then clears it as well.
        /// </summary>
        private void ApplyMAppSettings()
        {
            lock (ActiveSettings)
            {
                MAppSettings.resetChanged();
                if (!Resources.XScaleAdjusted && IsPrimaryActiveTrace) ActiveSettings.X.Set(MAppSettings.X);

                if (!_yScaleAdjusted && !Resources.XScaleAdjusted) ActiveSettings.Y.Set(MAppSettings.Y);

                ActiveSettings.Misc.Set(MAppSettings.Misc);
                MAppSettings.Misc.SingleAutoScaleAction = AutoScaleAction.None;
            }

            if (ActiveSettings.Changed)
            {
                if (ActiveSettings.Misc.SingleAutoScaleAction == AutoScaleAction.AllData)
                {
                    DoAutoScale(TraceData, true, true);
                }
                else if (ActiveSettings.Misc.SingleAutoScaleAction == AutoScaleAction.VisibleData)
                {
                    // Fitting visible data rescales only Y and then marks Y as adjusted, so later
                    // data updates do not autoscale it again.
                    DataAutoScale(TraceData, false, true);
                    _yScaleAdjusted = true;
                }
                else
                {
                    DoAutoScale(TraceData, !Resources.XScaleAdjusted, !_yScaleAdjusted);
                }
                ActiveSettings.Misc.SingleAutoScaleAction = AutoScaleAction.None;
            }
            NotifyScaleChanged();
        }

        protected override void OnUpdateViewFrame()
        {
            base.OnUpdateViewFrame();

            // The trace size is recomputed on the next InitTraceDrawConfig, which also forces a
            // view-scale publication.
            Resources.RecomputeTraceSizeRequired = true;
            TriggerRedraw();
        }


        /// <summary>
        /// Fills _traceViewScale with the X window (Start to Start + divisions * perDiv), the Y
        /// window and the graph pixel size, and publishes it as "value" metadata when it changed or
        /// when forced. A forced publication raises ViewScaleHoldoff, which SetMeasData uses to
        /// discard data computed for an older window.
        /// </summary>
        private void publishViewScale(bool publishImmediately)
        {

            ArgMap transitionList = null;
            bool inFlick = false;

            lock (_traceViewScale)
            {
                // Since we respond to value updates to 'update' the trace view we would otherwise
                // end up getting trace updates all over the place, so make sure we only publish
                // this updated when we are externalally visible
                if (!IsEnabled || !IsVisible) return;

                // A graph of 1 px or less has no usable size, so nothing is published.
                if (Resources.TraceSize.GraphBoundsPx.Width <= 1 || Resources.TraceSize.GraphBoundsPx.Height <= 1) return;

                // Start is scaled by touch scaling.  Stop = start+(3*perDiv)
                if (TraceData.HasData())
                {
                    double xStart = ActiveSettings.X.Start;
                    double xStop = ActiveSettings.X.Start + ActiveSettings.X.NumDivs*ActiveSettings.X.PerDiv;
                    inFlick = mFlingPrefetchEnabled && Resources.FlickState == FlickState.FLICK_START;
                    // During a fling start with prefetch enabled, the published X range is the
                    // union of the current and predicted windows. Example: current 100..200 and
                    // predicted 300..400 publish 100..400.
                    if (inFlick)
                    {
                        double xStart2 = Resources.FlingCenterXFinal - Resources.FlingWidthXFinal/2;
                        double xStop2 = Resources.FlingCenterXFinal + Resources.FlingWidthXFinal/2;
                        xStart = Math.Min(xStart, xStart2);
                        xStop = Math.Max(xStop, xStop2);
                    }
                    _traceViewScale.Set(xStart, xStop,
                                    ActiveSettings.Y.Start, ActiveSettings.Y.Stop);
                }
                // The pixel size is set even when the trace has no data.
                _traceViewScale.Set((float)Resources.TraceSize.GraphWidthPx, (float)Resources.TraceSize.GraphHeightPx);

                // There is a state changed to the view model.. republish it, and reset it's ischanged state
                if (_traceViewScale.IsChanged || publishImmediately)
                {
                    transitionList = _traceViewScale.PubArgMap;

                    if (publishImmediately)
                    {
                        ViewScaleHoldoff++;
                    }
                    // The counter is written both under the viewScale path and at the top level of
                    // the map.
                    transitionList.Put("viewScale|" + ViewScaleHoldoffName, ViewScaleHoldoff);
                    transitionList.Put(ViewScaleHoldoffName, ViewScaleHoldoff);
                }
            }

            // We use the TraceViewScale to prep ViewScaleList, but then give up the lock
            // as the encode will drain the ArgMap that we pass to it
            if (transitionList != null)
            {
                DatumHandler.SetMetadata("value", transitionList,
                    inFlick || publishImmediately ? 0 : mScaleChangeHysteresisMs);
            }
        }

        /// <summary>
        /// Runs on the recompute queue. It ignores raw maps with none of the x, y, avail or default
        /// keys, and drops data whose holdoff is older than the last forced publication, re-sending
        /// the current "value" metadata with no delay instead.
        /// </summary>
        private void SetMeasData()    // Called from TaskRecompute
        {

            ArgMap rawData = RawTraceData;
            if (!rawData.ContainsKey("x") && !rawData.ContainsKey("y") && !rawData.ContainsKey("avail") && !rawData.ContainsKey("default")) return;

            // Sync mechanism for trace data that is coming back in the trace metadata.
            if (rawData.GetLong(ViewScaleHoldoffName, 0) < ViewScaleHoldoff)
            {
                ArgMap traceBasicMeta = DatumHandler.GetMetadata("value");
                if (traceBasicMeta != null) DatumHandler.SetMetadata("value", traceBasicMeta, 0);
                return;
            }

            lock (ActiveSettings)
            {

                // Only the primary trace takes the X unit; every trace takes its own Y unit.
                if (IsPrimaryActiveTrace) ActiveSettings.X.Unit = MAppSettings.X.Unit;
                ActiveSettings.Y.Unit = MAppSettings.Y.Unit;
                // set new measurement data for this trace
                TraceData td = new TraceData();
                // When the X range is defined by perDiv and no available X range came with the
                // data, one is built from the app settings. Example: Start 0, perDiv 10 and 10
                // divs give min 0 and max 100.
                if(ActiveSettings.Misc.XRangeUsesPerDiv)
                {
                    if (!rawData.ContainsKey("avail|x"))
                    {
                        var availArgMap = new ArgMap();
                        var xArgMap = new ArgMap();
                        availArgMap["x"] = xArgMap;
                        rawData["avail"] = availArgMap;
                        xArgMap["min"] = MAppSettings.X.Start;
                        xArgMap["max"] = MAppSettings.X.Start + (MAppSettings.X.PerDiv * MAppSettings.X.NumDivs);
                    }
                }
                td.SetMeasurementData(rawData, ActiveSettings.Misc.YOverloadValueSupport);

                // If the available X maximum drops by more than 5% of the old available span, the
                // primary trace resets its user adjustments. Example: an old range of 0..1000
                // gives a threshold of 950, so a new maximum of 900 triggers the reset.
                if (IsPrimaryActiveTrace && td.XAvailMax < TraceData.XAvailMax - 0.05*(TraceData.XAvailMax - TraceData.XAvailMin))
                    ForceAutoScale();

                // set the scale based on the measurement data
                DoAutoScale(td, !Resources.XScaleAdjusted, !_yScaleAdjusted);
                TraceData = td;
            }
            TriggerRedraw();

        }

        /// <summary>
        /// Autoscales X only when AlwaysAllowAutoScale is set or X is unadjusted, and Y only when
        /// it is set or neither axis is adjusted. Settings mode takes the app settings and Data
        /// mode fits the data; any other mode leaves the axis unchanged, and only the primary trace
        /// may change X.
        /// </summary>
        private void DoAutoScale(TraceData traceData, bool doX, bool doY)
        {
            if (doX)
            {
                if (Resources.AlwaysAllowAutoScale || !Resources.XScaleAdjusted)
                {
                    if (AutoScaleMode.Settings == ActiveSettings.Misc.AutoScaleModeX)
                    {
                        PresetAutoScale(IsPrimaryActiveTrace, false);
                    }
                    else if (AutoScaleMode.Data == ActiveSettings.Misc.AutoScaleModeX)
                    {
                        DataAutoScale(traceData, IsPrimaryActiveTrace, false);
                    }
                }
            }

            if (doY)
            {
                if (Resources.AlwaysAllowAutoScale || (!_yScaleAdjusted && !Resources.XScaleAdjusted))
                {
                    if (AutoScaleMode.Settings == ActiveSettings.Misc.AutoScaleModeY)
                    {
                        PresetAutoScale(false, true);
                    }
                    else if (AutoScaleMode.Data == ActiveSettings.Misc.AutoScaleModeY)
                    {
                        DataAutoScale(traceData, false, true);
                    }
                }
            }

            if (ActiveSettings.Changed) NotifyScaleChanged();
        }

        /// <summary>
        /// Y reverts to the app settings only when not adjusted; X reverts only on the primary
        /// trace, which also clears the shared X flags.
        /// </summary>
        private void PresetAutoScale(bool doX, bool doY)
        {
            if (doY && !_yScaleAdjusted)
            {
                ActiveSettings.Y.Set(MAppSettings.Y);
                _yScaleAdjusted = false;
            }
            if (doX && IsPrimaryActiveTrace)
            {
                ActiveSettings.X.Set(MAppSettings.X);
                Resources.XScaleAdjusted = false;
                Resources.XScaleDragged = false;
            }
        }

        /// <summary>
        /// Does nothing when the data is null or uninitialized or when ComputeAutoScale declines.
        /// In stack layout, each trace's fitted Y range is shifted so the enabled traces sit at
        /// staggered heights, with the offset snapped to half divisions.
        /// </summary>
        private void DataAutoScale(TraceData traceData, bool autoX, bool autoY)
        {
            TraceData measData = traceData;
            if (measData == null || !measData.Initialized) return;
            if (Resources.ChildLayout == ChildLayout.Stack)
            {
                lock (ActiveSettings)
                {

                    // The position is the rank among enabled traces in trace-number order, so
                    // disabled layers do not take a slot.
                    int stackTracePos = 1;
                    int nActive = 0;
                    for (int i = 1; i <= Resources.NumTraceLayers; i++)
                    {
                        KfTraceModel t = GetTraceForTraceNumber(i);
                        if (t == null || !t.IsEnabled) continue;
                        nActive++;
                        if (t == this) stackTracePos = nActive;
                    }

                    if (!measData.ComputeAutoScale(autoX, autoY, ActiveSettings, nActive)) return;
                    double ty = 0;
                    if (nActive > 0)
                    {
                        // Example: three active traces, this one first, range 0..12 over 8
                        // divisions: div = 0.833, incr = -0.333, ty = -4, yDiv = 1.5, and -5.33
                        // truncates to -5, so ty = -3.75 and the range becomes -3.75..8.25. The
                        // middle trace of three gets incr 0 and no shift.
                        double div = (1 - ((stackTracePos - .5) / nActive)); // relative position, where is our trace showing?
                        double incr = .5 - div; // relative position * .5 (from center)
                        ty = (measData.AutoMaxY - measData.AutoMinY) * incr; // number of divisions of this trace rel. to center
                        double yDiv = (measData.AutoMaxY - measData.AutoMinY) / ActiveSettings.Y.NumDivs; // number of units per div
                        ty = yDiv * (int)(2 * ty / yDiv) / 2;  // number of divs away from center
                    }

                    measData.AutoMaxY += (float)ty;
                    measData.AutoMinY += (float)ty;
                }
            }
            else
            {
                if (!measData.ComputeAutoScale(autoX, autoY, ActiveSettings, 1)) return;
            }

            // Only the requested axes take the fitted range; the other axis keeps its current
            // start and stop.
            if (autoX && autoY)
            {
                setScale(measData.AutoXStart, measData.AutoXStop, ActiveSettings.X.Unit,
                    measData.AutoMinY, measData.AutoMaxY, ActiveSettings.Y.Unit);
            }
            else if (autoX)
            {
                setScale(measData.AutoXStart, measData.AutoXStop, ActiveSettings.X.Unit,
                    ActiveSettings.Y.Start, ActiveSettings.Y.Stop, ActiveSettings.Y.Unit);
            }
            else if (autoY)
            {
                setScale(ActiveSettings.X.Start, ActiveSettings.X.Stop, ActiveSettings.X.Unit,
                    measData.AutoMinY, measData.AutoMaxY, ActiveSettings.Y.Unit);
            }
        }

        /// <summary>
        /// Autoscales every layer, giving X only to the top trace. AlwaysAllowAutoScale is held for
        /// the whole walk when Y is forced, so the adjustment flags are bypassed, and is cleared
        /// afterwards. TouchCancel aborts any move still queued.
        /// </summary>
        internal void GroupAutoScale(bool doX, bool doY, bool forceSingleYAutoScale)
        {
            Resources.TouchCancel = true;
            Resources.AlwaysAllowAutoScale = forceSingleYAutoScale;
            if (doX) Resources.XScaleAdjusted = false;

            KfTraceModel t;
            KfTraceModel topTrace = TopTrace;
            for (t = topTrace; t != null; t = t.TraceBelow)
            {
                if (doY) t._yScaleAdjusted = false;
                t.DoAutoScale(t.TraceData, doX && (t == topTrace), doY);
            }

            Resources.AlwaysAllowAutoScale = false;
        }

        /// <summary>
        /// Each axis is set only when min and max differ, so a zero-width range never produces a
        /// perDiv of 0. Example: X 100..200 over 10 divisions gives Start 100 and perDiv 10; Y
        /// 0..12 over 8 divisions gives center 6 and perDiv 1.5.
        /// </summary>
        private void setScale(double xMin, double xMax, string xUnit, double yMin, double yMax, string yUnit)
        {
            lock (ActiveSettings)
            {
                if (xMin != xMax)
                {
                    double newLeft = xMin;
                    ActiveSettings.X.setStartDiv(newLeft, (xMax - xMin) / ActiveSettings.X.NumDivs);
                    ActiveSettings.X.Unit = xUnit;
                    // If the window that results no longer overlaps the requested range, Start is
                    // reset to xMin.
                    if (newLeft > ActiveSettings.X.Start + (ActiveSettings.X.PerDiv * ActiveSettings.X.NumDivs) || xMax < ActiveSettings.X.Start)
                        ActiveSettings.X.Start = xMin;
                }
                if (yMin != yMax)
                {
                    ActiveSettings.Y.setCenterDiv((yMin + yMax) / 2, (yMax - yMin) / ActiveSettings.Y.NumDivs);
                    ActiveSettings.Y.Unit = yUnit;
                }
                if (ActiveSettings.Changed) NotifyScaleChanged();
            }
        }

        /// <summary>
        /// Always redraws, but publishes the view scale only during a flick or after a settings
        /// change; a finishing flick returns to none after one publication. When the primary
        /// trace's X changes, every lower layer republishes because the layers share the X window.
        /// </summary>
        private void NotifyScaleChanged()
        {
            TriggerRedraw();

            if (Resources.FlickState == FlickState.FLICK_NONE && !ActiveSettings.Changed) return;
            publishViewScale(false);
            if (Resources.FlickState == FlickState.FLICK_FINISH) Resources.FlickState = FlickState.FLICK_NONE;

            if (IsPrimaryActiveTrace && ActiveSettings.X.IsChanged)
            {
                for (KfTraceModel t = TraceBelow; t != null; t = t.TraceBelow)
                    t.publishViewScale(false);
            }
        }

        /// <summary>
        /// Takes the newest ready config from the pipeline and skips the whole stack below when
        /// there is no config, no canvas, no frame width or a graph under 1 px. Lower layers are
        /// painted first so upper ones draw over them; only the top paints the background and only
        /// the primary paints the overlay.
        /// </summary>
        private void DoDrawTrace(TraceCanvas canvas)
        {
            _traceDrawConfig = _tracePipeline.GetWork(_traceDrawConfig);
            if (_traceDrawConfig == null || canvas == null || Model.ContentFrame.Width <= 0 || _traceDrawConfig.TraceSize.GraphBoundsPx.Height < 1)
            {
                return;
            }
            if (TraceAbove == null) canvas.DrawBackground(DrawConfig.GridDrawConfig);

            if (TraceBelow != null) TraceBelow.DoDrawTrace(canvas);

            if (IsEnabled && _traceDrawConfig.TraceData != null)
            {
                canvas.DrawTrace(DrawConfig);
                canvas.DrawMarkers(DrawConfig);
                if (IsPrimaryActiveTrace)
                {
                    if (Resources.ProfileEnabled) Resources.TimingHistory.Update();
                    canvas.DrawOverlay(DrawConfig.OverlayText);
                }
                // Lets a pending touch update be queued now that this frame has been drawn.
                TraceUpdateComplete();
            }
        }

        private void TriggerRedraw()
        {
            // Any layer triggers preparation of the whole stack from the top, queued through
            // AddUniqueWork.
            TaskRenderQueue.AddUniqueWork(TopTrace.InitTraceDrawConfig);
        }

        /// <summary>
        /// Prepares one draw config per layer from the top down. Trace sizes are recomputed once
        /// per frame change, and a failure releases the slot and stops the walk. The last layer
        /// requests the actual redraw, through the trace group if it belongs to one, otherwise
        /// after a generation-0 collection.
        /// </summary>
        private void InitTraceDrawConfig()
        {
            if (ContentFrame.Width <= 0) return;

            if (Resources.RecomputeTraceSizeRequired)
            {
                // The flag is cleared before the sizes are computed.
                Resources.RecomputeTraceSizeRequired = false;
                TraceDrawConfig.TraceSizeInfo traceSizeInfo = new TraceDrawConfig.TraceSizeInfo();
                traceSizeInfo.CalcSizes(ContentFrame, ActiveSettings);
                Resources.TraceSize = traceSizeInfo;
                publishViewScale(true);
            }

            // Claims the pipeline slot to fill; it must be either added or released so the
            // pipeline gets it back.
            NextDrawConfig = _tracePipeline.WorkItemToFill;
			try
            {
            NextDrawConfig.TraceSize = Resources.TraceSize;

	        NextDrawConfig.PrepareForDrawing(this);
            }
			catch(Exception ex)
            {
                Console.WriteLine(ex.ToString());
				_tracePipeline.ReleaseWork(NextDrawConfig);
				return;
            }

            _tracePipeline.AddWork(NextDrawConfig);

            if (TraceBelow != null) TraceBelow.InitTraceDrawConfig();
            else if (ParentIsTraceGroup) ((KfTraceGroupModel) (ParentModel)).SetNeedsRedraw();
            else
            {
                GC.Collect(0);
                SetNeedsRedraw();
            }
        }

        internal void SetNeedsRedraw()
        {
            Resources.RequestRedraw(this);
        }

        internal TraceDrawConfig DrawConfig
        {
            get { return _traceDrawConfig; }
            set { SetProperty(ref _traceDrawConfig, value, TraceDrawConfigName); }
        }

        internal TraceDrawConfig NextDrawConfig { get; private set; }

        /// <summary>
        /// A reference compare with the shared primary, so at most one layer of a stack is primary
        /// at a time.
        /// </summary>
        internal bool IsPrimaryActiveTrace
        {
            get { return Resources.PrimaryActiveTrace == this; }
        }

        /// <summary>
        /// Returns a distance score for hit testing, or int.MaxValue when the trace is disabled,
        /// hidden or not drawn yet. Left of the graph, the score is the squared vertical distance
        /// to the pixel of Y value 0 (30 px gives 900); inside, it is the data's own minimum
        /// distance.
        /// </summary>
        public int IsSelectable(int x, int y)
        {
            if (!IsEnabled || _traceDrawConfig == null || _traceDrawConfig.TraceData == null || !IsVisible) return int.MaxValue;

            double dist = int.MaxValue; // Make sure we don't get select if we're outside bounds
            if (x < Resources.TraceSize.GraphBoundsPx.Left)
            {
                dist = Math.Abs((int) (y - YPixForValue(0))); // We are clicking in the menu, so select the closest trace
                dist *= dist;
            }
            else if (_traceDrawConfig != null)
            {
                dist = _traceDrawConfig.TraceData.MinDistanceToPoint(x, y, _traceDrawConfig.XOffset, _traceDrawConfig.XScale, _traceDrawConfig.YOffset, _traceDrawConfig.YScale);
            }
            return (int) dist;

        }

        /// <summary>
        /// Scales the point by PixelDensity and checks the zoom panel first, then the nearest
        /// trace, then any movable, enabled marker on an existing layer. A marker within 1/20 of
        /// the width (X line) or 1/12 of the height (Y line) scores 0 and beats the traces; for 800
        /// px that is 40 px. DragObject ends as the winner, which is brought to the front.
        /// </summary>
        public virtual KfTraceModel LocateSelectableItem(int x, int y)
        {
            KfTraceModel t;
            KfTraceModel topTrace = TopTrace;
            x = (int)(x * Platform.Instance.PixelDensity);
            y = (int)(y * Platform.Instance.PixelDensity);

            RectangleF zoomRect = Resources.TraceSize.ZoomPanelTouchRect;
            if (Resources.TraceSize.ZoomPanelFactor > 0f && zoomRect.Contains(x, y))
            {
                Resources.DragObject = zoomRect;
                return topTrace;
            }
            int minDist = int.MaxValue;
            KfTraceModel t2 = null;
            for (t = topTrace; t != null; t = t.TraceBelow)
            {
                int dist = t.IsSelectable(x, y);
                // The first trace is always taken, and later traces replace it only when strictly
                // closer, so ties stay with the upper layer.
                if (dist >= minDist && t2 != null) continue;
                minDist = dist;
                t2 = t;
                Resources.DragObject = t;
            }
            foreach (KfTraceMarkerModel m in Resources.TraceMarkers) //Trace Marker Selection
            {
                if (!m.CanMove) continue;

                int traceLayer = m.TraceNumber;
                KfTraceModel mTrace = GetTraceForTraceNumber(traceLayer);
                if (mTrace == null || !m.IsEnabled) continue;

                int dist = m.IsSelectable(mTrace, x, y);

                if (m.IsXLine && dist < Resources.TraceSize.GraphBoundsPx.Width / 20)
                    dist = 0; // so trace markers will always override trace selection
                else if (m.IsYLine && dist < Resources.TraceSize.GraphBoundsPx.Height / 12)
                    dist = 0; // so trace markers will always override trace selection

                // Markers replace the current winner on equal distance as well, so a tie goes to
                // the later marker.
                if (dist > minDist) continue;

                minDist = dist;
                t2 = mTrace;
                Resources.DragObject = m;
            }

            if (t2 == null) return null;
            if (t2 != topTrace) DoSelectTrace(t2);

            return t2;
        }

        /// <summary>
        /// Keeps the current primary when it is visible and enabled; otherwise it brings forward
        /// the first visible, enabled layer from the top. Returns that layer's number, or -1 when
        /// no layer qualifies.
        /// </summary>
        private int SelectActiveTrace()
        {
            if (Resources.PrimaryActiveTrace != null && Resources.PrimaryActiveTrace.IsVisible && Resources.PrimaryActiveTrace.IsEnabled)
            {
                return Resources.PrimaryActiveTrace.TraceNumber;
            }
            // Find the first visible guy
            int tnum = -1;
            for (KfTraceModel t = TopTrace; t != null; t = t.TraceBelow)
            {
                if (!t.IsEnabled || !t.IsVisible) continue;
                if (tnum == -1)
                {
                    tnum = t.TraceNumber;
                    DoSelectTrace(t);
                    break;
                }
            }
            return tnum;
        }

        internal void SelectTrace(int traceNum)
        {
            // -1 means no specific trace was asked for; any other number selects that layer only
            // if its model is enabled.
            if (traceNum == -1)
            {
                SelectActiveTrace();

            }
            else
            {
                KfTraceModel tr = GetTraceForTraceNumber(traceNum);
                if (tr != null && tr.Model.IsEnabled) DoSelectTrace(tr);
                // Actually do the selection, or a redraw if we're already selected
            }
        }

        /// <summary>
        /// Finishes the gesture on the current top, brings the trace forward, which also makes it
        /// primary, raises the selection event and redraws; it does nothing when the trace is
        /// already on top.
        /// </summary>
        private void DoSelectTrace(KfTraceModel trace)
        {
            KfTraceModel topTrace = TopTrace;
            if (topTrace == null) // nto shared surface mode
            {
                return;
            }

            if (trace == topTrace) return;

            topTrace.OnFinishTouch(null, null);
            trace.BringToFront();

            Resources.OnSelectedTraceChanged();
            TriggerRedraw();
        }

        /// <summary>
        /// A trace that becomes visible and enabled takes the front; otherwise the primary is
        /// chosen again, so a disabled primary gives way. Stack layout then re-autoscales each
        /// enabled layer because the vertical offsets depend on how many layers are active.
        /// </summary>
        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();
            if (Resources == null) return; 

            if (Resources.PrimaryActiveTrace != this && IsVisible && IsEnabled)
            {
                DoSelectTrace(this);
            }
            else
            {
                SelectActiveTrace();
            }

            if (Resources.ChildLayout == ChildLayout.Stack) // re-autoscale if we stack
            {
                for (KfTraceModel t = TopTrace; t != null; t = t.TraceBelow)
                {
                    if (!t.IsEnabled) continue;
                    t.DoAutoScale(t.TraceData, !Resources.XScaleAdjusted, !t._yScaleAdjusted);
                }
            }

            TriggerRedraw();
        }

        // dump info about this trace... make sure to not run this in onDraw!
        public override String ToString()
        {
            string name = Name;
            // An empty name falls back to the trace number.
            if (name.Length == 0) name = TraceNumber.ToString(CultureInfo.InvariantCulture);
            String retVal = "Trace '" + name + "' primary=" + IsPrimaryActiveTrace.ToString(CultureInfo.InvariantCulture) + "(" + Resources.PrimaryActiveTrace.Name + ") enabled=" + IsEnabled.ToString(CultureInfo.InvariantCulture) +
                            " changed=" + ActiveSettings.Changed.ToString(CultureInfo.InvariantCulture) + "," + MAppSettings.Changed.ToString(CultureInfo.InvariantCulture) +
                            " x=" + Resources.XScaleAdjusted.ToString(CultureInfo.InvariantCulture) + " y=" + _yScaleAdjusted.ToString(CultureInfo.InvariantCulture);

            return retVal;
        }

        /// <summary>
        /// Raised on each forced view-scale publication and sent with it; SetMeasData compares it
        /// with the viewScaleHoldoff value that comes back with the data.
        /// </summary>
        private long ViewScaleHoldoff { get; set; }
        private static readonly string ViewScaleHoldoffName = "viewScaleHoldoff";
    }
}
