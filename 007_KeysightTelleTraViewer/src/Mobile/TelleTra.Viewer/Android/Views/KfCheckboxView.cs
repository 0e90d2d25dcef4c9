/*
 * A label view with an extra icon child, which the checkbox model draws into and which is
 * repainted after every property change. CreateComponent picks the model's constructor flag from
 * the component name.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfCheckboxView : KfLabelView
    {
        private readonly KfDrawingView _iconView;

        public static object CreateComponent(string name, object parentView, ArgMap attrs)
        {
            // Only the exact name "CheckBox" passes false; every other name passes true.
            if (name == "CheckBox")
            {
                return new KfCheckboxView(new KfCheckboxModel(false));
            }
            else
            {
                return new KfCheckboxView(new KfCheckboxModel(true));
            }
        }

        public KfCheckboxView(KfCheckboxModel model)
            :base(model)
        {
            // The drawing view's callback hands the view itself to the model's DrawIcon, so all
            // icon painting is done by the model.
            _iconView = new KfDrawingView(Context, () => { CheckboxModel.DrawIcon(_iconView); });
            AddView(_iconView);
        }

        protected override void OnPropertiesChanged(string[] names) 
        {
            base.OnPropertiesChanged(names);

            // Repaints the icon whatever property changed. PostInvalidate is used because it may
            // be called off the UI thread.
            _iconView.PostInvalidate();
        }

        protected KfCheckboxModel CheckboxModel { get { return (KfCheckboxModel)Model; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Measure children
            KfUtil.MeasureExact(_iconView, CheckboxModel.IconFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            KfUtil.Layout(_iconView, CheckboxModel.IconFrame);
        }
    }
}
