/*
 * Fills the content frame with a drawing child that the toggle model paints. The child is
 * repainted each time the model raises NeedsRedraw, and touches are handled by the touch
 * controller base class.
 */
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfToggleView : KfTouchControllerView
    {
        private readonly KfDrawingView _toggleView;

        public KfToggleView()
            : base(new KfToggleModel())
        {
            // The child's draw callback passes the child itself to DrawToggle, so all painting is
            // done by the model.
            _toggleView = new KfDrawingView(Context, () => { ToggleModel.DrawToggle(_toggleView); });
            AddView(_toggleView);

            ToggleModel.NeedsRedraw += (sender, args) =>
                {
                    // PostInvalidate lets the model raise NeedsRedraw from any thread.
                    _toggleView.PostInvalidate();
                };
        }

        KfToggleModel ToggleModel { get { return (KfToggleModel)Model; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            KfUtil.MeasureExact(_toggleView, Model.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            KfUtil.Layout(_toggleView, Model.ContentFrame);
        }
    }
}
