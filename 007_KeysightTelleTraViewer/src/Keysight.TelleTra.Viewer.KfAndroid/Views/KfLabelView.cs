/*
 * Shows model-driven text in a TextView that is measured and laid out at the model's label frame,
 * with each text property of the model bound to the matching TextView setter. The widget comes
 * from the virtual CreateTextView, which the constructor calls before any derived constructor body
 * runs. This lets a subclass supply its own TextView type and still have it configured here.
 */
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Widget;
using Keysight.TelleTra.App;
using Keysight.TelleTra.App.Controls;
using Keysight.TelleTra.Viewer.ViewModels;
using Debug = System.Diagnostics.Debug;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfLabelView : KfTappableView
    {
        public readonly TextView _textView;

        public KfLabelView()
            : this(new KfLabelModel())
        {
        }

        public KfLabelView(KfModel model)
            : base(model)
        {
            _textView = CreateTextView();
            _textView.SetPadding(0, 0, 0, 0);
            _textView.SetBackgroundDrawable(null);
            _textView.SetLinkTextColor(new Color(unchecked((int)0xff8bafe0)));
            // Starts as single-line; the "NumberOfLines" binding can change this.
            _textView.SetLines(1);
            _textView.SetIncludeFontPadding(false);
            AddView(_textView);
            Bind("Text"            , SetText);
            Bind("TextColor"       , () => _textView.SetTextColor(new Color((int)LabelModel.TextColor)));
            // The size is set in raw pixels after truncation to int, so 14.7 becomes 14.
            Bind("TextSize"        , () => _textView.SetTextSize(ComplexUnitType.Px, (int)LabelModel.TextSize));
            Bind("TextStyle"       , () => _textView.SetTypeface(LabelModel.TextStyle));
            Bind("Alignment"       , () => _textView.SetGravity(LabelModel.Alignment));
            Bind("NumberOfLines"   , () =>
            {
                // A positive count fixes the number of lines. Zero or less lifts the limit by
                // setting the maximum to int.MaxValue.
                if (LabelModel.Lines > 0)
                    _textView.SetLines(LabelModel.Lines);
                else
                    _textView.SetMaxLines(int.MaxValue);
            });
            Bind("LineBreakMode"   , SetText);
        }

        void SetText()
        {
            var text = LabelModel.Text;
            // Character mode swaps spaces for non-breaking spaces, so the TextView cannot wrap at
            // word gaps. "LineBreakMode" is bound to this method because the shown text depends on
            // the mode.
            if (LabelModel.LineBreakMode == LineBreakMode.Character)
                text = text.Replace(' ', '\xa0');
            // Equal text is not reassigned. In KfTextView this keeps a model echo of typed text
            // from raising TextChanged again.
            if (text != _textView.Text)
                _textView.Text = text;
        }

        KfLabelModel LabelModel { get { return (KfLabelModel)Model; } }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            _textView.MeasureExact(LabelModel.LabelFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            _textView.Layout(LabelModel.LabelFrame);
        }

        protected virtual TextView CreateTextView()
        {
            return new TextView(Context);
        }
    }
}
