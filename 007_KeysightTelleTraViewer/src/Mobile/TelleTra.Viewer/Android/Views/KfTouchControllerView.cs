using System;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Content.Res;
using Android.Util;
using Android.Views;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    /// <summary>
    /// Subclass of a KfView that hands off touch events to a Pan/Zoom controller
    /// which interprets the touches into pan/scroll/zoom/fling events.
    /// 
    /// This Pan/Zoom controller doesn't slow down events by collecting them
    /// as Android's MotionEvents.  It's up to the view itself to batch up MotionEvents
    /// if it wants to.
    /// </summary>
    class KfTouchControllerView : KfView
    {
        protected TouchController TouchController { get; private set; }

        public KfTouchControllerView(KfModel model)
            : base(model)
        {
            // Convert 160 dpi values to device independent pixels
            DisplayMetrics metrics = Android.Content.Res.Resources.System.DisplayMetrics;
            // With a Density of 2.0, both arguments are 320 px.
            TouchController = new TouchController(160 * metrics.Density, 160 * metrics.Density);

            // Touch models get the touch controller handed over
            ITouchModel tm = model as ITouchModel;
            if (null != tm)
            {
                // A model that does not implement ITouchModel never sees the controller.
                tm.TouchController = TouchController;
            }
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // Convert Android touch events into TouchController calls
            int[] points = new int[e.PointerCount * 2];
            int pi = 0;
            for (int i = 0; i < e.PointerCount; ++i)
            {
                points[pi++] = (int)e.GetX(i);
                points[pi++] = (int)e.GetY(i);
            }

            // Only these four actions reach the controller. Pointer-down and pointer-up for
            // additional fingers match no case.
            switch (e.Action)
            {
                case MotionEventActions.Up:
                    TouchController.HandleEndEvent(e.EventTime);
                    break;
                case MotionEventActions.Down:
                    TouchController.HandleStartEvent(points, e.EventTime);
                    break;
                case MotionEventActions.Move:
                    if (e.HistorySize > 0)
                    {
                        // Catch up the controller to the accumulated historical points
                        int[] historyPoints = new int[e.PointerCount * 2];
                        for (int i = 0; i < e.HistorySize; ++i)
                        {
                            for (int v = 0; v < e.PointerCount; ++v)
                            {
                                historyPoints[2 * v] = (int)e.GetHistoricalX(v, i);
                                historyPoints[2 * v + 1] = (int)e.GetHistoricalY(v, i);
                            }
                            // Samples are replayed oldest first with their own timestamps, so the
                            // controller sees the true spacing between moves.
                            TouchController.HandleMoveEvent(historyPoints, e.GetHistoricalEventTime(i));
                        }
                    }
                    TouchController.HandleMoveEvent(points, e.EventTime);
                    break;
                case MotionEventActions.Cancel:
                    TouchController.HandleCancelEvent();
                    break;
            }

            PostInvalidate();
            // Always claims the event, because Android delivers the following Move and Up only to
            // a view that accepted Down.
            return true;
        }
    }
}
