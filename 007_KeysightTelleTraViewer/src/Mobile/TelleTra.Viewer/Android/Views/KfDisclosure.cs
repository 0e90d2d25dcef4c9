/*
 * Draws a right-pointing chevron in IconColor, scaled to the view's height.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Java.Lang;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfDisclosureView : Android.Views.View
    {
        readonly Paint _paint = new Paint();
        readonly Path _path = new Path();

        public KfDisclosureView(Context context)
            : base(context)
        {
            _paint.AntiAlias = true;
            // Stroke style draws only the two lines of the chevron, with no fill.
            _paint.SetStyle(Paint.Style.Stroke);
            _paint.Dither = true;
        }

        public Android.Graphics.Color IconColor { get; set; }

        protected override void OnDraw(Canvas canvas)
        {
            _path.Reset();
            // Every coordinate is a tenth of the height. A view 20 px high gives unit 2, the path
            // (10,4)→(16,10)→(10,16), and a stroke 2 px wide.
            float unit = Height / 10.0f;
            _path.MoveTo(5 * unit, 2 * unit);
            _path.LineTo(8 * unit, 5 * unit);
            _path.LineTo(5 * unit, 8 * unit);
            _paint.StrokeWidth = unit;
            _paint.Color = IconColor;
            canvas.DrawPath(_path, _paint);
        }
    }
}
