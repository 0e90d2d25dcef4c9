/*
 * Converts view-model styling into Android view settings and builds background drawables from a
 * KfBackground. Alignment and text-style values map to gravity flags and typeface styles, and
 * rectangles from System.Drawing drive layout and exact measuring. SetBackground chooses between a
 * plain color, a layered drawable from CreateBackground, or a copied image that may be tinted and
 * grayed. Copies made with CreateGrayscaleImage share one static filter built in the static
 * constructor. DeviceIsEmulator scores build properties once and caches the answer for the
 * process.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Java.Net;

using Android.OS;
using Android.App;
using Android.Util;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;
using Android.Graphics.Drawables;

using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    internal static class KfUtil
    {
        /// <summary>
        /// Maps each TextAlignment to gravity flags; SetGravity reads it, and an alignment missing
        /// here yields the default flags value 0.
        /// </summary>
        private static readonly Dictionary<TextAlignment, GravityFlags> _gravity =
            new Dictionary<TextAlignment, GravityFlags> {
                { TextAlignment.Undefined, GravityFlags.NoGravity },
                { TextAlignment.TopLeft, GravityFlags.Left | GravityFlags.Top },
                { TextAlignment.TopCenter, GravityFlags.CenterHorizontal | GravityFlags.Top },
                { TextAlignment.TopRight, GravityFlags.Right | GravityFlags.Top },
                { TextAlignment.CenterLeft, GravityFlags.CenterVertical | GravityFlags.Left },
                { TextAlignment.Center, GravityFlags.Center },
                { TextAlignment.CenterRight, GravityFlags.CenterVertical | GravityFlags.Right },
                { TextAlignment.BottomLeft, GravityFlags.Left | GravityFlags.Bottom },
                { TextAlignment.BottomCenter, GravityFlags.CenterHorizontal | GravityFlags.Bottom },
                { TextAlignment.BottomRight, GravityFlags.Right | GravityFlags.Bottom },
                { TextAlignment.Left, GravityFlags.CenterVertical | GravityFlags.Left },
                { TextAlignment.HCenter, GravityFlags.Center },
                { TextAlignment.Right, GravityFlags.CenterVertical | GravityFlags.Right },
                { TextAlignment.Top, GravityFlags.Top | GravityFlags.CenterHorizontal },
                { TextAlignment.VCenter, GravityFlags.Center },
                { TextAlignment.Bottom, GravityFlags.Bottom | GravityFlags.CenterHorizontal }
            };

        /// <summary>
        /// Reads the cached answer, calling GetDeviceIsEmulator only while _deviceIsEmulator is
        /// still null, so the build properties are scored at most once per cached value.
        /// </summary>
        public static bool DeviceIsEmulator =>
            (_deviceIsEmulator ?? (_deviceIsEmulator = GetDeviceIsEmulator())).Value;

        /// <summary>
        /// Sets only the style, not the family, on the text view, since it passes a null typeface.
        /// </summary>
        public static void SetTypeface(this TextView textView, TextStyle textStyle)
        {
            TypefaceStyle typefaceStyle = TypefaceStyle.Normal;

            // Both flags must be tested first: a value holding Bold and Italic would otherwise
            // stop at the Bold branch.
            if (textStyle.HasFlag(TextStyle.Bold) && textStyle.HasFlag(TextStyle.Italic))
                typefaceStyle = TypefaceStyle.BoldItalic;
            else if (textStyle.HasFlag(TextStyle.Bold))
                typefaceStyle = TypefaceStyle.Bold;
            else if (textStyle.HasFlag(TextStyle.Italic))
                typefaceStyle = TypefaceStyle.Italic;

            textView.SetTypeface(null, typefaceStyle);
        }

        public static void SetFromRectangleF(this RectF dest, System.Drawing.RectangleF src)
        {
            dest.Set(src.Left, src.Top, src.Right, src.Bottom);
        }

        /// <summary>
        /// The casts truncate each float edge toward zero, so a Left of 10.7 lays out at 10.
        /// </summary>
        public static void Layout(this View v, System.Drawing.RectangleF rect)
        {
            v.Layout((int)rect.Left, (int)rect.Top, (int)rect.Right, (int)rect.Bottom);
        }

        /// <summary>
        /// Measures with the rectangle's size only; its position is applied separately by Layout.
        /// </summary>
        public static void MeasureExact(this View v, System.Drawing.RectangleF rect)
        {
            MeasureExact(v, (int)rect.Width, (int)rect.Height);
        }

        /// <summary>
        /// Exactly mode forces the view to take this size whatever it would ask for.
        /// </summary>
        public static void MeasureExact(this View v, int width, int height)
        {
            v.Measure(View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly),
                      View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
        }

        public static void SetGravity(this TextView view, TextAlignment alignment)
        {
            GravityFlags gravityFlags;
            _gravity.TryGetValue(alignment, out gravityFlags);
            view.Gravity = gravityFlags;
        }

        /// <summary>
        /// A null background leaves the view's current background unchanged, as does a background
        /// that is neither a color nor a Drawable image.
        /// </summary>
        public static void SetBackground(View view, KfBackground background)
        {
            if (background == null)
                return;

            if (background.IsColor)
            {
                // A plain color fill is only enough when there is no 3D effect, gradient, border
                // or rounding. The int casts treat widths or radii below 1, such as 0.5, as zero.
                if (background.Is3d || background.IsGradient || (int)background.BorderWidth > 0 || (int)background.BorderRadius > 0)
                    view.SetBackgroundDrawable(CreateBackground(background));
                else
                    view.SetBackgroundColor(new Android.Graphics.Color((int)background.Color));
            }
            else if (background.Image is Drawable)
            {
                var drawable = (Drawable)background.Image;

                // Tint and grayscale can both apply; the grayscale copy is then made from the
                // tinted copy.
                if (background.ColorFilter > 0)
                    drawable = CreateFilteredImage(drawable, background.ColorFilter);

                if (!background.IsEnabled)
                    drawable = CreateGrayscaleImage(drawable);

                view.SetBackgroundDrawable(drawable);
            }
        }

        /// <summary>
        /// Shared desaturating filter created once in the static constructor and applied to every
        /// grayscale copy.
        /// </summary>
        private static ColorMatrixColorFilter _grayFilter;

        static KfUtil()
        {
            ColorMatrix grayMatrix = new ColorMatrix();
            grayMatrix.SetSaturation(0);
            _grayFilter = new ColorMatrixColorFilter(grayMatrix);
        }

        /// <summary>
        /// Copies the drawable through its constant state and mutates the copy, so the gray filter
        /// does not change other drawables built from the same state.
        /// </summary>
        public static Drawable CreateGrayscaleImage(this Drawable d)
        {
            Drawable newDrawable = d.GetConstantState().NewDrawable().Mutate();
            newDrawable.SetColorFilter(_grayFilter);

            return newDrawable;
        }

        /// <summary>
        /// SrcAtop paints the color only over the image's non-transparent pixels, keeping the
        /// image's own alpha shape.
        /// </summary>
        public static Drawable CreateFilteredImage(this Drawable d, uint color)
        {
            Drawable newDrawable = d.GetConstantState().NewDrawable().Mutate();
            newDrawable.SetColorFilter(new Android.Graphics.Color((int)color), PorterDuff.Mode.SrcAtop);

            return newDrawable;
        }

        /// <summary>
        /// Builds a LayerDrawable whose layers draw in array order, index 0 at the bottom. There is
        /// one layer for a flat background, and three for a gradient or for a rounded 3D look. The
        /// result is wrapped in a StateListDrawable.
        /// </summary>
        public static Drawable CreateBackground(KfBackground bg)
        {
            bool useGradient = bg.IsGradient && bg.GradientColors != null;
            uint color = bg.Color;
            uint borderColor = bg.BorderColor;
            Android.Graphics.Color borderColor2 = new Android.Graphics.Color((int)borderColor);
            int outerCornerRadius = bg.BorderRadius.IntValue;
            // Integer math: an outer radius of 10 gives an inner radius of 20 / 3 = 6.
            int innerCornerRadius = 2 * outerCornerRadius / 3;

            double brightness = KfColor.Brightness(color);
            uint bgAlpha = KfColor.Alpha(color);

            // The highlight alpha starts from the background alpha and is scaled by brightness
            // squared, and again for dark colors. With alpha 255: brightness 0.8 gives 163;
            // brightness 0.4 gives 40, then 6. The result is capped at 255.
            uint darkColor = bgAlpha;
            darkColor = (uint)(darkColor * brightness * brightness);
            if (brightness < 0.5)
                darkColor = (uint)(darkColor * brightness * brightness);
            darkColor = Math.Min(255, darkColor);

            GradientDrawable baseDrawable = new GradientDrawable();
            baseDrawable.SetCornerRadius(outerCornerRadius);
            // A 1-pixel border is the default. It stays for 3D backgrounds, is replaced by the
            // real border width for flat ones, and is removed for gradients.
            baseDrawable.SetStroke(1, borderColor2);
            baseDrawable.SetColor(new Android.Graphics.Color((int)color));

            if (!bg.Is3d)
                baseDrawable.SetStroke((int)bg.BorderWidth, borderColor2);

            // Three slots only when one of the two branches below fills indices 1 and 2; otherwise
            // the base drawable is the only layer.
            Drawable[] drawables = new Drawable[useGradient || (bg.Is3d && outerCornerRadius > 0) ? 3 : 1];
            drawables[0] = baseDrawable;

            if (useGradient && bg.GradientColors != null)
            {
                // The border moves to the top layer in this branch so that the gradient does not
                // cover it.
                baseDrawable.SetStroke(0, borderColor2);

                PaintDrawable gradientDrawable = new PaintDrawable();
                // Uses a radius of at least 1 even for square corners.
                gradientDrawable.SetCornerRadius(outerCornerRadius <= 0 ? 1 : outerCornerRadius);

                // Horizontal gradient through the vertical middle, rebuilt for each size the
                // drawable is given, from the background's colors and stops.
                KfShader shaderFactory = new KfShader((w, h) =>
                    new LinearGradient(0, h / 2, w, h / 2,
                                       bg.GradientColors.Select(c => (int)c).ToArray(),
                                       bg.GradientStops,
                                       Shader.TileMode.Clamp)
                );

                gradientDrawable.SetShaderFactory(shaderFactory);

                GradientDrawable insetDrawable = new GradientDrawable();
                insetDrawable.SetCornerRadius(outerCornerRadius);
                // Transparent fill, so this top layer contributes only the border stroke over the
                // gradient.
                insetDrawable.SetColor(0);
                insetDrawable.SetStroke((int)bg.BorderWidth, borderColor2);

                drawables[1] = gradientDrawable;
                drawables[2] = insetDrawable;
            }
            else if (bg.Is3d && outerCornerRadius > 0)
            {
                // Four vertical colors: a white highlight with the computed alpha at the top, the
                // base color through the middle, and a darkened shade at three quarters of the
                // background alpha at the bottom. The & 0xffffff keeps the shade's RGB while its
                // alpha is replaced.
                uint[] colors2 = new[] {
                (darkColor << 24) | 0xffffff,
                color,
                color,
                ((3 * bgAlpha / 4) << 24) | (KfColor.ScaleColor(color, 0.3f) & 0xffffff)
            };

                PaintDrawable gradientDrawable = new PaintDrawable();
                gradientDrawable.SetCornerRadius(outerCornerRadius);

                KfShader shaderFactory = new KfShader((w, h) =>
                {
                    float[] stops = new[] { 0, 0.05f, 0.95f, 1 };
                    // The highlight and shadow bands are as tall as the corner radius. With radius
                    // 10 and height 100 the stops are 0, 0.1, 0.9, 1.
                    stops[1] = (float)outerCornerRadius / h;
                    stops[2] = 1.0f - stops[1];

                    // Runs one pixel beyond the top and bottom, so the end colors sit just outside
                    // the drawn area.
                    return new LinearGradient(
                      0, -1, 0, h + 1,
                      colors2.Select(c => (int)c).ToArray(),
                      stops,
                      Shader.TileMode.Clamp
                    );
                });

                gradientDrawable.SetShaderFactory(shaderFactory);

                GradientDrawable insetDrawable = new GradientDrawable();
                insetDrawable.SetCornerRadius(innerCornerRadius);
                insetDrawable.SetColor((int)color);

                // The gradient is inset 1 pixel all round, leaving the base layer's 1-pixel border
                // visible. The flat-color face is inset 2 pixels at the sides and 3 at top and
                // bottom, so the gradient's edges show as highlight and shadow.
                drawables[1] = new InsetDrawable(gradientDrawable, 1);
                drawables[2] = new InsetDrawable(insetDrawable, 2, 3, 2, 3);
            }

            LayerDrawable drawable = new LayerDrawable(drawables);
            StateListDrawable states = new StateListDrawable();
            // The wildcard state set matches every view state, so the same layers show whether the
            // view is pressed, focused or idle.
            states.AddState(StateSet.WildCard.ToArray(), drawable);

            return states;
        }

        /// <summary>
        /// Adapts a ResizeType delegate to Android's shader factory, so the shader is created from
        /// the drawable's actual width and height whenever it is resized.
        /// </summary>
        internal class KfShader : ShapeDrawable.ShaderFactory
        {
            ResizeType _r;

            public KfShader(ResizeType r)
            {
                _r = r;
            }

            public override Shader Resize(System.Int32 width, System.Int32 height)
            {
                return _r(width, height);
            }
        }

        public delegate Shader ResizeType(System.Int32 width, System.Int32 height);

        /// <summary>
        /// Null until DeviceIsEmulator first computes the result.
        /// </summary>
        private static bool? _deviceIsEmulator;

        /// <summary>
        /// Checks seven build properties, and each group adds at most one point, so the score runs
        /// from 0 to 7. The device counts as an emulator only when at least 5 groups match. Some
        /// tests are case-insensitive equality checks and others are case-sensitive substring
        /// checks.
        /// </summary>
        private static bool GetDeviceIsEmulator()
        {
            int score = 0;

            if (Build.Product.Contains("sdk") ||
                Build.Product.Contains("google_sdk") ||
                Build.Product.Contains("Droid4X") ||
                Build.Product.Contains("sdk_x86") ||
                Build.Product.Contains("sdk_google") ||
                Build.Product.Contains("vbox86"))
            {
                score++;
            }

            if (Build.Manufacturer.ToLower() == "unknown" ||
                Build.Manufacturer.ToLower() == "genymotion" ||
                Build.Manufacturer.ToLower() == "xamarin")
            {
                score++;
            }

            if (Build.Brand.ToLower() == "generic" ||
                Build.Brand.ToLower() == "generic_x86")
            {
                score++;
            }

            if (Build.Device.Contains("generic") ||
                Build.Device.Contains("generic_x86") ||
                Build.Device.Contains("Droid4X") ||
                Build.Device.Contains("generic_x86_64") ||
                Build.Device.Contains("vbox86"))
            {
                score++;
            }

            if (Build.Model.ToLower() == "sdk" ||
                Build.Model.ToLower() == "google_sdk" ||
                Build.Model.Contains("Droid4X") ||
                Build.Model == "Android SDK built for x86_64" ||
                Build.Model == "Android SDK built for x86")
            {
                score++;
            }

            if (Build.Hardware == "goldfish" || Build.Hardware == "vbox86")
                score++;

            if (Build.Fingerprint.Contains("generic/sdk/generic") ||
                Build.Fingerprint.Contains("generic_x86/sdk_x86/generic_x86") ||
                Build.Fingerprint.Contains("generic_x86_64") ||
                Build.Fingerprint.Contains("generic/google_sdk/generic") ||
                Build.Fingerprint.Contains("vbox86") ||
                Build.Fingerprint.Contains("generic/vbox86p/vbox86p"))
            {
                score++;
            }

            // Needs 5 or more matches; 4 is not enough.
            return score > 4;
        }
    }
}
