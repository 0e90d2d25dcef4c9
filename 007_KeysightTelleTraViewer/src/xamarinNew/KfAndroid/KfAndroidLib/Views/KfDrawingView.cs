/*
 * Implements IDrawingContext on an Android view by forwarding drawing calls to the canvas given to
 * Draw. The supplied draw action runs inside Draw, and every drawing method depends on _canvas,
 * which is set only for that call and cleared afterward. Stroke and fill colors, the pen position
 * and one shared Paint and RectF carry state between calls, and each method sets the paint's color
 * and style itself before drawing.
 */
using System;
using System.Linq;
using System.Drawing;

using Android.Graphics;
using Android.Text;

using Color = Android.Graphics.Color;
using PointF = System.Drawing.PointF;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfDrawingView : Android.Views.View, IDrawingContext
    {
        private readonly Action _drawAction;
        /// <summary>
        /// Valid only while Draw is running; drawing methods called at any other time find it null.
        /// </summary>
        private Canvas _canvas;
        private Color _strokeColor;
        private Color _fillColor;
        /// <summary>
        /// Pen position set by MoveTo and advanced by LineTo.
        /// </summary>
        private float _x;
        private float _y;
        private readonly Paint _paint = new Paint();
        private readonly TextPaint _textPaint = new TextPaint();
        /// <summary>
        /// Scratch rectangle overwritten by each call that needs one.
        /// </summary>
        private readonly RectF _rect = new RectF();

        public KfDrawingView(Android.Content.Context context, Action draw)
            : base(context)
        {
            _drawAction = draw;
            // FillAndStroke draws text glyphs both filled and outlined.
            _textPaint.SetStyle(Paint.Style.FillAndStroke);
            _paint.AntiAlias = true;
        }

        public override void Draw(Canvas canvas)
        {
            _canvas = canvas;
            _drawAction();
            _canvas = null;
        }

        public void Save()
        {
            _canvas.Save();
        }

        public void Restore()
        {
            _canvas.Restore();
        }

        public void SetStrokeColor(uint color)
        {
            _strokeColor = new Color((int)color);
        }

        public void SetFillColor(uint color)
        {
            _fillColor = new Color((int)color);
        }

        public void SetStrokeWidth(float width)
        {
            _paint.StrokeWidth = width;
        }

        public void Translate(float dx, float dy)
        {
            _canvas.Translate(dx, dy);
        }

        public void Rotate(float degrees)
        {
            _canvas.Rotate(degrees);
        }

        public void MoveTo(float x, float y)
        {
            _x = x;
            _y = y;
        }

        /// <summary>
        /// Draws from the pen position with the stroke color, then moves the pen to the end point
        /// so calls can chain.
        /// </summary>
        public void LineTo(float x, float y)
        {
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);

            _canvas.DrawLine(_x, _y, x, y, _paint);

            _x = x;
            _y = y;
        }

        public void Clip(RectangleF rect)
        {
            _rect.SetFromRectangleF(rect);

            _canvas.ClipRect(_rect);
        }

        public void DrawRect(RectangleF rect)
        {
            // Anti-aliasing is turned off for axis-aligned rectangles and turned back on
            // afterward, so the other shapes stay smoothed.
            _paint.AntiAlias = false;
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);
            _rect.SetFromRectangleF(rect);

            _canvas.DrawRect(_rect, _paint);
            _paint.AntiAlias = true;
        }

        public void FillRect(RectangleF rect)
        {
            _paint.AntiAlias = false;
            _paint.Color = _fillColor;
            _paint.SetStyle(Paint.Style.Fill);
            _rect.SetFromRectangleF(rect);

            _canvas.DrawRect(_rect, _paint);
            _paint.AntiAlias = true;
        }

        public void DrawRoundedRect(RectangleF rect, float cornerRadius)
        {
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);
            _rect.SetFromRectangleF(rect);

            _canvas.DrawRoundRect(_rect, cornerRadius, cornerRadius, _paint);
        }

        public void FillRoundedRect(RectangleF rect, float cornerRadius)
        {
            _paint.Color = _fillColor;
            _paint.SetStyle(Paint.Style.Fill);
            _rect.SetFromRectangleF(rect);

            _canvas.DrawRoundRect(_rect, cornerRadius, cornerRadius, _paint);
        }

        public void DrawEllipse(PointF center, float radiusX, float radiusY)
        {
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);
            _rect.Set(center.X - radiusX, center.Y - radiusY, center.X + radiusX, center.Y + radiusY);

            _canvas.DrawOval(_rect, _paint);
        }

        public void FillEllipse(PointF center, float radiusX, float radiusY)
        {
            _paint.Color = _fillColor;
            _paint.SetStyle(Paint.Style.Fill);
            _rect.Set(center.X - radiusX, center.Y - radiusY, center.X + radiusX, center.Y + radiusY);

            _canvas.DrawOval(_rect, _paint);
        }

        /// <summary>
        /// Treats origin as the top of the text: ascent is negative, so subtracting it moves down
        /// to the baseline. Origin Y 10 with ascent -12 draws at baseline 22.
        /// </summary>
        public void DrawText(string text, PointF origin, float size)
        {
            _textPaint.TextSize = size;
            _textPaint.Color = _strokeColor;

            Paint.FontMetrics fontMetrics = _textPaint.GetFontMetrics();

            _canvas.DrawText(text, origin.X, origin.Y - fontMetrics.Ascent, _textPaint);
        }

        public void DrawLinearGradient(uint[] colors, float[] stops, PointF start, PointF end)
        {
            // Fills the whole view, with gradient points taken relative to its bounds.
            _rect.Set(0, 0, Width - 1, Height - 1);
            var gradient = CreateGradient(colors, stops, start, end, _rect);

            _paint.SetStyle(Paint.Style.Fill);
            // Opaque black gives the paint full alpha; the shader supplies the colors.
            _paint.Color = Color.Black;
            _paint.SetShader(gradient);

            _canvas.DrawRect(_rect, _paint);
            // Clears the shader so later solid fills use their plain colors again.
            _paint.SetShader(null);
        }

        public void DrawLine(float x1, float y1, float x2, float y2)
        {
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);

            _canvas.DrawLine(x1, y1, x2, y2, _paint);
        }

        public void DrawPath(float[] verts)
        {
            _paint.Color = _strokeColor;
            _paint.SetStyle(Paint.Style.Stroke);
            InternalDrawPath(verts);
        }

        public void FillPath(float[] verts)
        {
            _paint.Color = _fillColor;
            _paint.SetStyle(Paint.Style.Fill);
            InternalDrawPath(verts);
        }

        /// <summary>
        /// Even entries are x values and odd entries are y values; their extremes form the bounding
        /// box that start and end points are relative to.
        /// </summary>
        public void FillPathGradient(float[] verts, uint[] colors, float[] stops, PointF start, PointF end)
        {
            var minX = verts.Where((v, i) => (i % 2) == 0).Min();
            var maxX = verts.Where((v, i) => (i % 2) == 0).Max();
            var minY = verts.Where((v, i) => (i % 2) == 1).Min();
            var maxY = verts.Where((v, i) => (i % 2) == 1).Max();

            _rect.Set(minX, minY, maxX, maxY);
            var gradient = CreateGradient(colors, stops, start, end, _rect);

            _paint.SetStyle(Paint.Style.Fill);
            _paint.Color = Color.Black;
            _paint.SetShader(gradient);

            InternalDrawPath(verts);
            _paint.SetShader(null);
        }

        public void FillEllipseGradient(PointF center, float radiusX, float radiusY, uint[] colors, float[] stops, PointF start, PointF end)
        {
            _rect.Set(center.X - radiusX, center.Y - radiusY, center.X + radiusX, center.Y + radiusY);
            var gradient = CreateGradient(colors, stops, start, end, _rect);

            _paint.SetStyle(Paint.Style.Fill);
            _paint.Color = Color.Black;
            _paint.SetShader(gradient);

            _canvas.DrawOval(_rect, _paint);
            _paint.SetShader(null);
        }

        /// <summary>
        /// Start and end are fractions of the rectangle. With left 0 and width 100, an X of 0.5
        /// maps to 50.
        /// </summary>
        private LinearGradient CreateGradient(uint[] colors, float[] stops, PointF start, PointF end, RectF rect)
        {
            var x0 = rect.Left + start.X * rect.Width();
            var y0 = rect.Top + start.Y * rect.Height();
            var x1 = rect.Left + end.X * rect.Width();
            var y1 = rect.Top + end.Y * rect.Height();

            var colorValues = colors.Select(u => (int)u).ToArray();

            return new LinearGradient(x0, y0, x1, y1, colorValues, stops, Shader.TileMode.Clamp);
        }

        /// <summary>
        /// Expects flat x,y pairs and needs at least two points (4 values); with fewer, nothing is
        /// drawn.
        /// </summary>
        private void InternalDrawPath(float[] verts)
        {
            if (verts.Length < 4)
                return;

            var path = new Path();
            path.MoveTo(verts[0], verts[1]);

            for (int i = 2; i < verts.Length; i += 2)
                path.LineTo(verts[i], verts[i + 1]);

            _canvas.DrawPath(path, _paint);
        }
    }
}
