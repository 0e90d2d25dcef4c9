/*
 * Places an Android ScrollView at the model's content frame and routes every AddView and
 * RemoveView call to it. Content added to this panel therefore scrolls inside that frame.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Keysight.TelleTra.App;
using Keysight.TelleTra.App.Controls;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfScrollPanelView : KfView
    {
        readonly ScrollView                 _scrollView;

        public KfScrollPanelView()
            : base(new KfScrollPanelModel())
        {
            _scrollView = new ScrollView(Context);
            // Calls the base AddView directly, because the override below would otherwise try to
            // add the scroll view into itself.
            base.AddView(_scrollView);
        }

        KfScrollPanelModel ScrollPanelModel { get { return (KfScrollPanelModel)Model; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            _scrollView.MeasureExact(ScrollPanelModel.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            _scrollView.Layout(ScrollPanelModel.ContentFrame);
        }

        public override void AddView(View child)
        {
            // Android's ScrollView accepts one direct child, so only a single content view can be
            // held here at a time.
            _scrollView.AddView(child);
        }

        public override void RemoveView(View view)
        {
            _scrollView.RemoveView(view);
        }
    }
}
