/*
 * Shows a button either as text, title and LED child views or as one image. The model's image
 * decides which form is used, and the choice is revisited whenever that image changes. The
 * constructor creates all four children but attaches only the text, title and LED views. It then
 * pairs model property names with handlers that copy each value into a child. RefreshImage swaps
 * which children are attached. OnMeasure and OnLayout size and place every child from the model's
 * frames, whether or not it is currently attached.
 */
using System.Linq;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Graphics.Drawables.Shapes;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfButtonView : KfTappableView
    {
        private readonly TextView _text;
        private readonly TextView _title;
        private readonly LedView _led;
        /// <summary>
        /// Not readonly, and not attached at construction; RefreshImage adds it only once the model
        /// has an image.
        /// </summary>
        private ImageView _imageView;

        public KfButtonView()
            : base(new KfButtonModel())
        {
            _text = new TextView(Context);
            _title = new TextView(Context);
            _led = new LedView(Context);
            _imageView = new ImageView(Context);
            AddView(_text);
            AddView(_title);
            AddView(_led);
            Bind("Text", UpdateText);
            Bind("TextColor", UpdateTextColor);
            Bind("TextSize", UpdateTextSize);
            Bind("TextStyle", UpdateTextStyle);
            Bind("Alignment", UpdateClickAlignment);
            Bind("NumberOfLines", UpdateClickLines);
            Bind(KfButtonModel.TitleName, UpdateTitle);
            Bind(KfButtonModel.TitleTextSizeName, UpdateTitleTextSize);
            Bind(KfButtonModel.LedColorName, UpdateLedColor);
            Bind(KfButtonModel.ImageName, RefreshImage);
            // A layout change needs no handler of its own, because OnMeasure and OnLayout read the
            // frames from the model each pass.
            Bind(KfButtonModel.ButtonLayoutName, RequestLayout);
        }

        void RefreshImage()
        {
            if (null != ButtonModel.Image)
            {
                // The swap runs only while the text view is still attached. Without this check, a
                // second image change would add _imageView again while it already has a parent,
                // and Android's AddView throws in that case.
                if (_text.Parent != null)
                {
                    RemoveView(_text);
                    RemoveView(_title);
                    RemoveView(_led);
                    AddView(_imageView);
                }

                // If Image holds something other than a Drawable, the image view keeps whatever
                // drawable it had before.
                Drawable image = ButtonModel.Image?.Image as Drawable;
                if (null != image)
                {
                    if (!ButtonModel.Image.IsEnabled)
                    {
                        // Disabled images are shown as whatever KfUtil.CreateGrayscaleImage
                        // returns instead of the model's drawable.
                        image = KfUtil.CreateGrayscaleImage(image);
                    }
                    _imageView.SetImageDrawable(image);
                }
            }
            else if (_imageView.Parent != null)
            {
                RemoveView(_imageView);
                AddView(_text);
                AddView(_title);
                AddView(_led);
            }

            // Runs in both branches because the set of attached children may have changed.
            RequestLayout();
        }

        KfButtonModel ButtonModel
        {
            get { return (KfButtonModel)Model; }
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Measure children
            KfButtonLayout layout = ButtonModel.ButtonLayout;
            // The three text-mode children get exact sizes from the separate frames of the model's
            // button layout.
            KfUtil.MeasureExact(_text, layout.TextFrame);
            KfUtil.MeasureExact(_title, layout.TitleFrame);
            KfUtil.MeasureExact(_led, layout.LedFrame);

            // The image view always fills the whole content frame.
            KfUtil.MeasureExact(_imageView, ButtonModel.ContentFrame);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            KfButtonLayout layout = ButtonModel.ButtonLayout;
            KfUtil.Layout(_text, layout.TextFrame);
            KfUtil.Layout(_title, layout.TitleFrame);
            KfUtil.Layout(_led, layout.LedFrame);

            KfUtil.Layout(_imageView, ButtonModel.ContentFrame);
        }

        /// <summary>
        /// A small view whose background is a rounded rectangle, filled with the colour given to
        /// SetColor.
        /// </summary>
        class LedView : View
        {
            private readonly ShapeDrawable _shape;

            public LedView(Context context)
                : base(context)
            {
                // RoundRectShape takes eight outer radii, an x and a y for each of the four
                // corners; here all eight are 3 pixels.
                var size = Enumerable.Repeat(3.0f, 4 * 2).ToArray();
                RoundRectShape rrShape = new RoundRectShape(size, null, null);
                _shape = new ShapeDrawable(rrShape);

                SetBackgroundDrawable(_shape);
            }

            public void SetColor(uint color)
            {
                // The uint is reinterpreted as a packed ARGB int, so 0xFFFF0000 becomes a negative
                // int that Color still reads as opaque red.
                _shape.Paint.Color = new Android.Graphics.Color((int)color);
                _shape.InvalidateSelf();
            }
        }

        #region PropertyAccess
        void UpdateText()
        {
            _text.Text = ButtonModel.Text;
        }

        void UpdateTextColor()
        {
            // The title has no colour of its own; it always follows the button text colour.
            _text.SetTextColor(new Android.Graphics.Color((int)ButtonModel.TextColor));
            _title.SetTextColor(new Android.Graphics.Color((int)ButtonModel.TextColor));
        }

        void UpdateTextSize()
        {
            // Px means the model's size is used as raw pixels, with no density or font scaling.
            _text.SetTextSize(ComplexUnitType.Px, ButtonModel.TextSize);
        }

        void UpdateTextStyle()
        {
            KfUtil.SetTypeface(_text, ButtonModel.TextStyle);
        }

        void UpdateClickAlignment()
        {
            KfUtil.SetGravity(_text, ButtonModel.Alignment);
        }

        void UpdateClickLines()
        {
            // A positive count fixes the height, so Lines = 2 always makes the text two lines
            // tall. Zero or a negative value lifts the limit and lets the text wrap freely.
            if(ButtonModel.Lines > 0)
            {
                _text.SetLines(ButtonModel.Lines);
            }
            else
            {
                _text.SetMaxLines(int.MaxValue);
            }
        }

        void UpdateTitle()
        {
            _title.Text = ButtonModel.Title;
        }

        void UpdateTitleTextSize()
        {
            _title.SetTextSize(ComplexUnitType.Px, ButtonModel.TitleTextSize);
        }

        void UpdateLedColor()
        {
            _led.SetColor(ButtonModel.LedColor);
        }
        #endregion
    }
}
