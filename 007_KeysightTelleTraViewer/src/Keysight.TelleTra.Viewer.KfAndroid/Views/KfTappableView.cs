/*
 * Turns each touch action into the matching model touch call and returns the model's answer as the
 * handled flag.
 */
using Android.Views;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfTappableView : KfView
    {
        public KfTappableView(KfModel model)
            : base(model)
        {
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // If StartTouch returns false, Android sends no further actions of that
                    // gesture to this view, so the model decides whether the touch is tracked.
                    return Model.StartTouch();
                case MotionEventActions.Move:
                    return Model.MoveTouch();
                case MotionEventActions.Up:
                    return Model.FinishTouch(true);
                case MotionEventActions.Cancel:
                    return Model.FinishTouch(false);
                // Other actions, such as those for extra pointers, are left unhandled.
                default:
                    return false;
            }
        }
    }
}
