/*
 * Fills the content frame with a drawing child that the wheel model paints. The child is repainted
 * each time the model raises NeedsRedraw, and touches reach the model through the touch controller
 * base class.
 */
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Graphics;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfWheelView : KfTouchControllerView
    {
        private readonly KfDrawingView _wheelView;
        
        public KfWheelView()
            : base(new KfWheelModel())
        {
            // The child's draw callback passes the child itself to DrawWheel, so all painting is
            // done by the model.
            _wheelView = new KfDrawingView(Context, () => { WheelModel.DrawWheel(_wheelView); });
            AddView(_wheelView);

            WheelModel.NeedsRedraw += (sender, args) =>
                {
                    // PostInvalidate lets the model raise NeedsRedraw from any thread.
                    _wheelView.PostInvalidate();
                };
        }

        KfWheelModel WheelModel { get { return (KfWheelModel)Model; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            KfUtil.MeasureExact(_wheelView, Model.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            KfUtil.Layout(_wheelView, Model.ContentFrame);
        }
    }
}
