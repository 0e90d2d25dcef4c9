// Stand-in for Android (not rendering): Android.Graphics — Canvas, Paint, Bitmap and drawables are inert; Paint measures text by its size.
using System;
using System.IO;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int _argb;
        public Color(int argb) { _argb = argb; }
        public Color(int r, int g, int b, int a) { _argb = ((a & 255) << 24) | ((r & 255) << 16) | ((g & 255) << 8) | (b & 255); }
        public static implicit operator int(Color c) { return c._argb; }
        public static Color Black { get { return new Color(unchecked((int)0xff000000)); } }
        public override string ToString() { return "#" + ((uint)_argb).ToString("x8"); }
    }

    public class Point : Java.Lang.Object
    {
        public int X { get; set; }
        public int Y { get; set; }
    }

    public class Rect : Java.Lang.Object
    {
        public int Left { get; set; }
    }

    public class RectF : Java.Lang.Object
    {
        public RectF() { }
        public RectF(float left, float top, float right, float bottom) { Set(left, top, right, bottom); }
        public float Left { get; set; }
        public float Top { get; set; }
        public float Right { get; set; }
        public float Bottom { get; set; }
        public float Width() { return Right - Left; }
        public float Height() { return Bottom - Top; }
        public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    }

    public class Path : Java.Lang.Object
    {
        public void MoveTo(float x, float y) { }
        public void LineTo(float x, float y) { }
        public void Reset() { }
    }

    public class Matrix : Java.Lang.Object
    {
        public void SetScale(float sx, float sy) { }
        public bool PreRotate(float degrees) { return true; }
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

    public class Typeface : Java.Lang.Object
    {
        Typeface() { }
        public static Typeface Default { get; } = new Typeface();
        /// <summary>
        /// The style is ignored, so every style gives the same plain typeface. Android returns a
        /// typeface of that style.
        /// </summary>
        public static Typeface DefaultFromStyle(TypefaceStyle style) { return new Typeface(); }
    }

    public enum Format { Translucent = -3 }

    public class Shader : Java.Lang.Object
    {
        public enum TileMode { Clamp = 0 }
    }

    public class LinearGradient : Shader
    {
        public LinearGradient(float x0, float y0, float x1, float y1, int[] colors, float[] positions, Shader.TileMode tile) { }
    }

    public class ColorFilter : Java.Lang.Object { }

    public class PorterDuff : Java.Lang.Object
    {
        public enum Mode { SrcAtop = 9 }
    }

    public static class StateSet
    {
        public static readonly int[] WildCard = new int[0];
    }

    public class ColorMatrix : Java.Lang.Object
    {
        public void SetSaturation(float sat) { }
    }

    public class ColorMatrixColorFilter : ColorFilter
    {
        public ColorMatrixColorFilter(ColorMatrix matrix) { }
    }

    public class Paint : Java.Lang.Object
    {
        public Paint() { }
        public Paint(PaintFlags flags) { }

        public Color Color { get; set; }
        public float TextSize { get; set; } = 12;
        public float StrokeWidth { get; set; }
        public bool AntiAlias { get; set; }
        public bool Dither { get; set; }
        public Typeface Typeface { get; private set; } = Typeface.Default;

        public enum Style { Fill = 0, Stroke = 1, FillAndStroke = 2 }

        public void SetStyle(Style style) { }
        public Shader SetShader(Shader shader) { return shader; }
        public Typeface SetTypeface(Typeface typeface) { Typeface = typeface ?? Typeface.Default; return Typeface; }

        /// <summary>No fonts: text is measured as 0.6 of the text size per character.</summary>
        public float MeasureText(string text) { return text == null ? 0 : text.Length * TextSize * 0.6f; }

        public float Ascent() { return GetFontMetrics().Ascent; }
        public float Descent() { return GetFontMetrics().Descent; }

        /// <summary>No fonts: text bounds start at 0 (Left, the one bound read).</summary>
        public void GetTextBounds(string text, int start, int end, Rect bounds) { bounds.Left = 0; }

        /// <summary>
        /// Metrics are fixed shares of the text size, where Android reads them from the typeface.
        /// At size 12, Ascent is -11.16 and Descent 2.88, and the integer form below floors and
        /// ceils them to -12 and 3.
        /// </summary>
        public FontMetrics GetFontMetrics() { return new FontMetrics { Ascent = -0.93f * TextSize, Descent = 0.24f * TextSize }; }

        public FontMetricsInt GetFontMetricsInt()
        {
            var m = GetFontMetrics();
            return new FontMetricsInt { Ascent = (int)Math.Floor(m.Ascent), Descent = (int)Math.Ceiling(m.Descent) };
        }

        public class FontMetrics : Java.Lang.Object
        {
            public float Ascent, Descent;
        }

        public class FontMetricsInt : Java.Lang.Object
        {
            public int Ascent, Descent;
        }
    }

    [Flags]
    public enum PaintFlags { AntiAlias = 1 }

    public class Canvas : Java.Lang.Object
    {
        public Canvas() { }
        public Canvas(Bitmap bitmap) { }
        /// <summary>
        /// Always 1, where Android's save count grows with each nested save.
        /// </summary>
        public int Save() { return 1; }
        public void Restore() { }
        public void Translate(float dx, float dy) { }
        public void Rotate(float degrees) { }
        public bool ClipRect(RectF rect) { return true; }
        public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
        public void DrawRect(RectF rect, Paint paint) { }
        public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
        public void DrawOval(RectF oval, Paint paint) { }
        public void DrawText(string text, float x, float y, Paint paint) { }
        public void DrawPath(Path path, Paint paint) { }
    }

    public class Bitmap : Java.Lang.Object
    {
        Bitmap(int width, int height, Config config) { Width = width; Height = height; BitmapConfig = config; }

        public int Width { get; private set; }
        public int Height { get; private set; }
        public Config BitmapConfig { get; private set; }

        public sealed class Config : Java.Lang.Object
        {
            readonly string _name;
            Config(string name) { _name = name; }
            public static readonly Config Argb8888 = new Config("ARGB_8888");
            public override string ToString() { return _name; }
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            readonly string _name;
            CompressFormat(string name) { _name = name; }
            public static readonly CompressFormat Png = new CompressFormat("PNG");
            public override string ToString() { return _name; }
        }

        public static Bitmap CreateBitmap(int width, int height, Config config) { return new Bitmap(width, height, config); }

        /// <summary>
        /// The matrix and filter are ignored, so the copy keeps the asked width and height. On
        /// Android, a rotating or scaling matrix gives the size of the transformed area.
        /// </summary>
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            return new Bitmap(width, height, source.BitmapConfig);
        }

        /// <summary>
        /// Both leave the bitmap as it is, where Android copies the buffer or fills every pixel.
        /// </summary>
        public void CopyPixelsFromBuffer(Java.Nio.Buffer src) { }
        public void EraseColor(int c) { }

        /// <summary>No pixels: writes a blank PNG of the bitmap's size.</summary>
        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            var png = BlankPng.Create(Math.Max(1, Width), Math.Max(1, Height));
            stream.Write(png, 0, png.Length);
            return true;
        }
    }

    /// <summary>A blank (transparent) PNG, the stand-in for pixels that are never drawn.</summary>
    public static class BlankPng
    {
        public static byte[] Create(int width, int height)
        {
            var raw = new MemoryStream();
            using (var z = new System.IO.Compression.ZLibStream(raw, System.IO.Compression.CompressionLevel.Fastest, true))
            {
                var row = new byte[1 + width * 4];
                for (int y = 0; y < height; y++)
                    z.Write(row, 0, row.Length);
            }
            var o = new MemoryStream();
            o.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            var ihdr = new byte[13];
            PutBigEndian(ihdr, 0, width); PutBigEndian(ihdr, 4, height);
            ihdr[8] = 8; ihdr[9] = 6;
            Chunk(o, "IHDR", ihdr);
            Chunk(o, "IDAT", raw.ToArray());
            Chunk(o, "IEND", new byte[0]);
            return o.ToArray();
        }

        static void PutBigEndian(byte[] b, int at, int v) { b[at] = (byte)(v >> 24); b[at + 1] = (byte)(v >> 16); b[at + 2] = (byte)(v >> 8); b[at + 3] = (byte)v; }

        static void Chunk(Stream o, string type, byte[] data)
        {
            var len = new byte[4]; PutBigEndian(len, 0, data.Length);
            o.Write(len, 0, 4);
            var td = new byte[4 + data.Length];
            System.Text.Encoding.ASCII.GetBytes(type, 0, 4, td, 0);
            Array.Copy(data, 0, td, 4, data.Length);
            o.Write(td, 0, td.Length);
            uint c = 0xffffffff;
            foreach (var x in td)
            {
                c ^= x;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xedb88320 ^ (c >> 1) : c >> 1;
            }
            var crc = new byte[4]; PutBigEndian(crc, 0, (int)~c);
            o.Write(crc, 0, 4);
        }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        public void SetColorFilter(ColorFilter cf) { }
        public void SetColorFilter(Color color, PorterDuff.Mode mode) { }

        /// <summary>A copy of the drawable (its values, not pixels).</summary>
        public virtual ConstantState GetConstantState() { return new ConstantState((Drawable)MemberwiseClone()); }

        public class ConstantState : Java.Lang.Object
        {
            readonly Drawable _d;
            internal ConstantState(Drawable d) { _d = d; }
            public Drawable NewDrawable() { return (Drawable)_d.MemberwiseClone(); }
        }
        public void InvalidateSelf() { }
        public virtual Drawable Mutate() { return this; }

        /// <summary>No image decoding: the drawable keeps the image's bytes and the PNG/JPEG/GIF size when it can read it.</summary>
        public static Drawable CreateFromStream(Stream stream, string srcName)
        {
            var ms = new MemoryStream();
            stream.CopyTo(ms);
            return new BitmapDrawable(ImageSize.Read(ms.ToArray()));
        }
    }

    static class ImageSize
    {
        /// <summary>
        /// Data in a format not recognised here gives a 1 by 1 bitmap.
        /// </summary>
        internal static Bitmap Read(byte[] d)
        {
            int w = 1, h = 1;
            if (d.Length > 24 && d[0] == 137 && d[1] == 80)
            {
                w = (d[16] << 24) | (d[17] << 16) | (d[18] << 8) | d[19];
                h = (d[20] << 24) | (d[21] << 16) | (d[22] << 8) | d[23];
            }
            else if (d.Length > 10 && d[0] == 'G' && d[1] == 'I')
            {
                w = d[6] | (d[7] << 8);
                h = d[8] | (d[9] << 8);
            }
            return Bitmap.CreateBitmap(w, h, Bitmap.Config.Argb8888);
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }
        public Bitmap Bitmap { get; private set; }
    }

    public class GradientDrawable : Drawable
    {
        public void SetCornerRadius(float radius) { }
        public void SetStroke(int width, Color color) { }
        public void SetColor(int argb) { }
    }

    public class ShapeDrawable : Drawable
    {
        public ShapeDrawable() { }
        public ShapeDrawable(Shapes.Shape shape) { }
        public Paint Paint { get; } = new Paint();
        public void SetShaderFactory(ShaderFactory fact) { }

        public abstract class ShaderFactory : Java.Lang.Object
        {
            public abstract Shader Resize(int width, int height);
        }
    }

    public class PaintDrawable : ShapeDrawable
    {
        public void SetCornerRadius(float radius) { }
    }

    public class InsetDrawable : Drawable
    {
        /// <summary>
        /// The inner drawable and insets are dropped, as are the layers and state entries of the
        /// classes below. Android draws them.
        /// </summary>
        public InsetDrawable(Drawable drawable, int inset) : this(drawable, inset, inset, inset, inset) { }
        public InsetDrawable(Drawable drawable, int insetLeft, int insetTop, int insetRight, int insetBottom) { }
    }

    public class StateListDrawable : Drawable
    {
        public void AddState(int[] stateSet, Drawable drawable) { }
    }

    public class LayerDrawable : Drawable
    {
        public LayerDrawable(Drawable[] layers) { }
    }
}

namespace Android.Graphics.Drawables.Shapes
{
    public class Shape : Java.Lang.Object { }

    public class RectShape : Shape { }

    public class RoundRectShape : RectShape
    {
        public RoundRectShape(float[] outerRadii, RectF inset, float[] innerRadii) { }
    }
}
