/*
 * Hosts model-driven child views, measuring and placing each KfView child at its own model's view
 * frame. Every touch event is first reported to the model as a touch phase. The model's
 * CaptureTouchEvents setting then decides whether the children see the event and whether the panel
 * claims it. The model's BeginFade and CancelFade events start or stop an alpha fade of the whole
 * panel on the main thread. A fade that runs to its end is reported back through FadeoutComplete,
 * and Dispose detaches the fade handlers.
 */
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Keysight.TelleTra.App;
using Keysight.TelleTra.Viewer.ViewModels;
using System;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfPanelView : KfView
    {
        /// <summary>
        /// One animation object is reused for every fade; its duration is reset from the model
        /// before each start.
        /// </summary>
        readonly AlphaAnimation             _fadeout;
        /// <summary>
        /// True only while a fade started by StartFadeout is running, so OnAnimationEnd can tell a
        /// finished fade from a cleared one.
        /// </summary>
        bool                                _animationActive;

        public KfPanelView()
            : base(new KfPanelModel())
        {
            _fadeout = new AlphaAnimation(1, 0);
            PanelModel.BeginFade        += StartFadeout;
            PanelModel.CancelFade       += CancelFadeout;
        }

        KfPanelModel PanelModel { get { return (KfPanelModel)Model; } }

        public override bool DispatchTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                // Move is reported as StartTouch too. The phase is reported whatever the capture
                // setting is.
                case MotionEventActions.Down:
                case MotionEventActions.Move:
                    Model.StartTouch();
                    break;
                case MotionEventActions.Up:
                    Model.FinishTouch(true);
                    break;
                case MotionEventActions.Cancel:
                    Model.FinishTouch(false);
                    break;
            }

            var panelModel = PanelModel;
            if (panelModel == null)
                return false;

            var captureTouchEvents = panelModel.CaptureTouchEvents;
            // None returns false without dispatching, so the children never see the event. Self
            // claims the event and also keeps it from the children. All dispatches to the children
            // and claims the event even if none of them handled it. Any other value returns the
            // children's own result.
            if (captureTouchEvents == KfCaptureTouchEvents.None)
                return false;

            if (captureTouchEvents == KfCaptureTouchEvents.Self)
                return true;

            var result = base.DispatchTouchEvent(e);

            if (captureTouchEvents == KfCaptureTouchEvents.All)
                return true;

            return result;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            for (var i = 0; i < ChildCount; i++)
            {
                var view = GetChildAt(i) as KfView;
                if (view != null)
                    view.MeasureExact(view.Model.ViewFrame);
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            for (var i = 0; i < ChildCount; i++)
            {
                var view = GetChildAt(i) as KfView;
                if (view != null)
                    view.Layout(view.Model.ViewFrame);
            }
        }

        void StartFadeout(object sender, EventArgs args)
        {
            Platform.Instance.BeginInvokeOnMainThread(() =>
                {
                    var panelModel = PanelModel;

                    if (panelModel != null)
                    {
                        // FadeoutDuration is in seconds, so 0.75 gives 750 ms.
                        _fadeout.Duration = (long)(panelModel.FadeoutDuration * 1000);
                        _animationActive = true;
                        StartAnimation(_fadeout);
                    }
                });
        }

        void CancelFadeout(object sender, EventArgs args)
        {
            Platform.Instance.BeginInvokeOnMainThread(() =>
                {
                    // The flag is cleared before ClearAnimation, so any OnAnimationEnd that
                    // follows the clear does not report a completed fade.
                    _animationActive = false;
                    ClearAnimation();
                });
        }

        protected override void OnAnimationEnd()
        {
            if (_animationActive)
            {
                _animationActive = false;
                var panelModel = PanelModel;
                if (panelModel != null)
                    panelModel.FadeoutComplete();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Detaching the handlers stops the model's fade events from reaching a disposed
                // view.
                var panelModel = PanelModel;
                if (panelModel != null)
                {
                    panelModel.BeginFade -= StartFadeout;
                    panelModel.CancelFade -= CancelFadeout;
                }
            }
            base.Dispose(disposing);
        }
    }
}
