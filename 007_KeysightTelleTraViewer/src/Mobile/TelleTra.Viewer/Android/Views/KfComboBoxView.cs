/*
 * Shows a chooser model's current choice as one centred line of text, with a disclosure chevron to
 * its right. When a finger lifts, it opens a single-choice dialog listing the model's items.
 * Picking an item writes its index back to the model, and the "Selection" binding is what
 * refreshes the shown text. The open dialog is kept in _popup so it can be dismissed when an item
 * is picked or when the view leaves the window.
 */
using System;

using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    /// <summary>
    /// A KeysightFont-enabled View versions of a ComboBox that does not rely on Android.Widget.Spinner,
    /// rather, it pops up a dialog populated with all valid selectable items.
    /// </summary>
    class KfComboBoxView : KfTappableView
    {
        readonly KfDisclosureView _disclosure;
        readonly TextView _textView;
       
        /// <summary>
        /// Null whenever no dialog is open.
        /// </summary>
        Android.App.AlertDialog _popup;

        public KfComboBoxView()
            : base(new KfChooserModel { ExtraCharacters = 3 })
        {
            _textView = new TextView(Context);
            _textView.SetBackgroundDrawable(null);
            _textView.SetLinkTextColor(new Android.Graphics.Color(unchecked((int)0xff8bafe0)));
            // The text is kept to a single line.
            _textView.SetLines(1);
            // Removing font padding lets the single line fit inside the content height without
            // extra space above and below.
            _textView.SetIncludeFontPadding(false);

            _textView.Gravity = GravityFlags.Center;
            AddView(_textView);

            _disclosure = new KfDisclosureView(Context);
            AddView(_disclosure);
            
            Bind("TextSize", () =>
            {
                // The size is truncated to whole pixels, so 14.7 becomes 14. A relayout follows
                // because the margins and the chevron size depend on the text size.
                _textView.SetTextSize(ComplexUnitType.Px, (float)(int)ChooserModel.TextSize);
                RequestLayout();
            });

            Bind("TextColor", () =>
            {
                Android.Graphics.Color color = new Android.Graphics.Color((int)ChooserModel.TextColor);
                _textView.SetTextColor(color);
                // The chevron always takes the text colour.
                _disclosure.IconColor = color;
            });

            Bind("Selection", () =>
                {
                    _textView.Text = ChooserModel.UserString;
                });
        }

        private KfChooserModel ChooserModel
        {
            get { return (KfChooserModel)Model; }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Measure popup textview for disclosure
            float textSize = _textView.TextSize;
            // Each side margin is 1.5 times the text size, and the text is narrowed by both
            // margins so it stays centred. For example, a text size of 20 px on a 300 px wide
            // frame gives margins of 30 and a text view 240 px wide.
            int discWidth = (int)(textSize * 1.5);
            KfUtil.MeasureExact(_textView, 
                (int)(Model.ContentFrame.Width - discWidth * 2), 
                (int)Model.ContentFrame.Height);
            // The chevron is measured as a square whose side is the text size.
            KfUtil.MeasureExact(_disclosure, (int)textSize, (int)textSize);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            float textSize = _textView.TextSize;
            int discWidth = (int)(textSize * 1.5);
            _textView.Layout((int)(Model.ContentFrame.Left + discWidth),
                (int)Model.ContentFrame.Top, 
                (int)(Model.ContentFrame.Right - discWidth), 
                (int)Model.ContentFrame.Bottom);
            // The chevron square sits at the start of the right margin and is centred vertically.
            // Continuing the example with a frame 50 px high, it spans from Right−30 to Right−10,
            // and from Top+15 to Bottom−15.
            _disclosure.Layout((int)(Model.ContentFrame.Right - discWidth), 
                (int) (Model.ContentFrame.Top + (Model.ContentFrame.Height - textSize) / 2.0f), 
                (int)(Model.ContentFrame.Right - discWidth + textSize), 
                (int)(Model.ContentFrame.Bottom - (Model.ContentFrame.Height - textSize) / 2.0f));
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            // The base class handles the event first. Its result is returned unchanged, while the
            // dialog opens on any Up action regardless of that result.
            bool handled = base.OnTouchEvent(e);

            if (e.Action == MotionEventActions.Up)
            {
                // The dialog is built on the platform activity rather than on this view's Context.
                Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(KfAndroidPlatform.Instance.Activity);
                _popup = builder
                    .SetSingleChoiceItems(ChooserModel.UserTextArray, ChooserModel.SelectionIndex,
                        (object sender, DialogClickEventArgs args) =>
                        {
                            // Which is the index of the tapped item within UserTextArray.
                            ChooserModel.SelectionIndex = args.Which;
                            _popup.Dismiss();
                            _popup = null;
                        })
                    .Show();
            }

            return handled;
        }

        // DialogInterface will detach views automatically if the dialog's owning window belongs to this view.
        // Force dialog to dismiss if we are being removed from the window hierarchy
        protected override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            if (_popup != null && _popup.IsShowing)
            {
                _popup.Dismiss();
                _popup = null;
            }
        }
    }
}
