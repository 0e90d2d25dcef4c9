/*
 * Hosts one drawing child that the backspace model draws itself into. Model property changes
 * schedule a redraw, and the child is sized and placed at the model's ViewFrame.
 */
using Android.Graphics;
using Android.Views;

using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfBackspaceView : KfView
    {
        private readonly KfDrawingView _iconView;

        public KfBackspaceView()
            : base(new KfBackspaceModel())
        {
            // The lambda reads _iconView when it draws, which is after the constructor has
            // assigned it, and passes the view as the drawing context.
            _iconView = new KfDrawingView(Context, () => BackspaceModel.DrawIcon(_iconView));
            AddView(_iconView);
        }

        protected override void OnPropertiesChanged(string[] names)
        {
            base.OnPropertiesChanged(names);

            // PostInvalidate queues the redraw on the UI thread rather than drawing immediately.
            _iconView.PostInvalidate();
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            // Measured after the base class, at the exact size of the model's ViewFrame.
            _iconView.MeasureExact(BackspaceModel.ViewFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            _iconView.Layout(BackspaceModel.ViewFrame);
        }

        protected KfBackspaceModel BackspaceModel
        {
            get { return (KfBackspaceModel)Model; }
        }
    }
}
