/*
 * Helpers for colors packed as 0xAARRGGBB unsigned integers. They cover channel extraction and
 * packing, brightness and alpha scaling, gray conversion for the disabled state, and lighter or
 * darker variants for the pressed state via HSL. They also parse colors from hex text or a fixed
 * table of names. HSL arrays hold hue, saturation and lightness in 0..1, with alpha as a fourth
 * element.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.TelleTra.Viewer
{
    internal static class KfColor
    {
        public static uint Alpha(this uint color)
        {            
            return (color & 0xff000000) >> 24;
        }
        public static uint Red(this uint color)
        {            
            return (color & 0x00ff0000) >> 16;
        }
        public static uint Green(this uint color)
        {
            return (color & 0x0000ff00) >> 8;
        }
        public static uint Blue(this uint color)
        {
            return (color & 0x000000ff);
        }
        /// <summary>
        /// Channels are not masked, so each must already be within 0..255 or it spills into
        /// neighboring bits.
        /// </summary>
        public static uint ARGB(uint alpha, uint red, uint green, uint blue)
        {
            return (alpha << 24) | (red << 16) | (green << 8) | (blue);
        }

        /// <summary>
        /// Alpha is kept, and each color channel is scaled and clamped. Example: 0xFF808080 with
        /// brightness 2.5 gives 128*2.5 = 320, clamped to 255, so the result is 0xFFFFFFFF.
        /// </summary>
        public static uint ScaleColor(this uint color, float brightness)
        {
            return ARGB(color.Alpha(), Math.Min(255, (uint)(color.Red() * brightness)), Math.Min(255, (uint)(color.Green() * brightness)), Math.Min(255, (uint)(color.Blue() * brightness)));
        }
        public static uint ScaleAlpha(this uint color, float scale)
        {
            var newAlpha = (uint)(color.Alpha()*scale);
            if (newAlpha > 255)
                newAlpha = 0xff;
            return (color&0x00ffffff) | (newAlpha<<24);
        }

        /// <summary>
        /// The gray level is brightScale times 255 times Brightness, truncated and clamped, and
        /// alpha is scaled and clamped the same way. Example: opaque white has Brightness about
        /// 0.996, so ToGray(1, 0.5) gives level 253 and alpha 127.
        /// </summary>
        public static uint ToGray(this uint color, float brightScale, float alphaScale)
        {
            var scaledColor = (uint)(brightScale*255 * color.Brightness());
            if (scaledColor > 255)
                scaledColor = 255;
            var newAlpha = (uint)((color.Alpha() * alphaScale));
            if (newAlpha > 255)
                newAlpha = 0xff;
            return ARGB(newAlpha, scaledColor, scaledColor, scaledColor);
        }

        /// <summary>
        /// Keeps luminance, drops hue and halves alpha, so disabled content looks gray and faded.
        /// </summary>
        public static uint ToDisabledColor(this uint color)
        {
            return color.ToGray(1, 0.5f);
        }

        /// <summary>
        /// Weighted luminance whose weights sum to 0.9999, with each channel divided by 256, so the
        /// result stays below 1 even for white.
        /// </summary>
        public static float Brightness(this uint color)
        {
            var red = color.Red();
            var green = color.Green();
            var blue = color.Blue();

            return (float) (0.2989 * red/256 + 0.587 * green/256 + 0.114 * blue/256);
        }

        private static Dictionary<string, uint> _colorMap;

        static KfColor()
        {
            var colorMap = new Dictionary<string, uint>();
            colorMap.Add("black", 0xFF000000);
            colorMap.Add("darkgray", 0xFF444444);
            colorMap.Add("gray", 0xFF888888);
            colorMap.Add("lightgray", 0xFFCCCCCC);
            colorMap.Add("white", 0xFFFFFFFF);
            colorMap.Add("red", 0xFFFF0000);
            colorMap.Add("green", 0xFF00FF00);
            colorMap.Add("blue", 0xFF0000FF);
            colorMap.Add("yellow", 0xFFFFFF00);
            colorMap.Add("cyan", 0xFF00FFFF);
            colorMap.Add("magenta", 0xFFFF00FF);

            colorMap.Add("trace1", 0xFFFAFF00);
            colorMap.Add("trace2", 0xFF33FF00);
            colorMap.Add("trace3", 0xFF3385FF);
            colorMap.Add("trace4", 0xFFFF005C);

            colorMap.Add("gridcolor", 0xFF808080);
            _colorMap = colorMap;
        }
        /// <summary>
        /// A leading '#' or "0x" (any case) means hexadecimal. Exactly six hex digits get an opaque
        /// alpha added, and any other length keeps the parsed value as is: "#80FF0000" keeps alpha
        /// 0x80, while "#fff" becomes 0x00000FFF. Anything else is looked up case-insensitively in
        /// the name table. color is 0 whenever false is returned.
        /// </summary>
        public static bool TryParseColor(string colorString, out uint color)
        {
            color = 0;
            if (string.IsNullOrEmpty(colorString))
            {
                return false;
            }
            var offset = 0;
            if (colorString[0] == '#')
            {
                offset = 1;
            }
            else if (colorString.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                offset = 2;
            }
            if (offset > 0)
            {
                if (!uint.TryParse(colorString.Substring(offset), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out color))
                    return false;
                if (colorString.Length-offset == 6)
                    color |= 0xff000000;
                return true;
            }
            return _colorMap.TryGetValue(colorString.ToLowerInvariant(), out color);
        }

        /// <summary>
        /// Throws ArgumentException for any text TryParseColor rejects, including null and empty.
        /// </summary>
        public static uint ParseColor(string colorString)
        {
            uint ret;
            if (!KfColor.TryParseColor(colorString, out ret))
                throw new ArgumentException("Unable to parse color: " + colorString);
            return ret;
        }

        /// <summary>
        /// Fully transparent colors become half transparent with the same RGB. Otherwise lightness
        /// moves by 0.2: up when below 0.8 and down otherwise. Example: 0xFFFF0000 has lightness
        /// 0.5, raised to 0.7, which gives 0xFFFF6666.
        /// </summary>
        public static uint ToPressedColor(this uint color)
        {
            if (color.Alpha() == 0)
            {
                return ARGB(128, color.Red(), color.Green(), color.Blue());
            }
            var hsl = ArgbToHsl(color);
            if (hsl[2] < 0.8)
            {
                hsl[2] += 0.2f;
            } 
            else
            {
                hsl[2] -= 0.2f;
            }
            return HslToArgb(hsl);
        }

        /// <summary>
        /// Standard RGB-to-HSL conversion, with hue divided by 6 so it lies in 0..1 rather than
        /// degrees. Gray input, where max equals min, gives hue and saturation 0.
        /// </summary>
        public static float[] ArgbToHsl(uint color)
        {
            float[] hsl = new float[4];
            float alpha = color.Alpha() / 255.0f;
            float r = color.Red() / 255.0f;
            float g = color.Green() / 255.0f;
            float b = color.Blue() / 255.0f;
            float max = Math.Max(r, Math.Max(g, b));
            float min = Math.Min(r, Math.Min(g, b));

            float h = 0; // hue
            float s = 0; // saturation
            float l = (max + min) / 2.0f; // lightness

            if (max != min)
            {
                float d = max - min;
                s = l > 0.5 ? d / (2 - max - min) : d / (max + min);
                if (max == r) 
                {
                    h = (g - b)/ d + ( g < b ? 6 : 0);
                }else if (max == g) {
                    h = (b - r) / d + 2;
                }else if (max == b) {
                    h = (r - g) / d + 4;
                }
                h /= 6;
            }

            hsl[0] = h;
            hsl[1] = s;
            hsl[2] = l;
            hsl[3] = alpha;
            return hsl;
        }
        /// <summary>
        /// Each channel is rounded by adding 0.5 before truncation. Alpha defaults to 1 when the
        /// array has only three elements.
        /// </summary>
        public static uint HslToArgb(float[] hsl)
        {
            float h = hsl[0]; // hue
            float s = hsl[1]; // saturation
            float l = hsl[2]; // lightness
            float alpha = hsl.Length > 3 ? hsl[3] : 1; // optional alpha
            
            float red;
            float green;
            float blue;

            if (s == 0)
            {
                 
                var v = (l);
                blue=green=red=v; // achromatic
            }else{
                float q = l < 0.5 ? l * (1 + s) : l + s - l * s;
                float p = 2 * l - q;
                red = Hue2Rgb(p, q, h + (float) 1/3);
                green = Hue2Rgb(p, q, h);
                blue = Hue2Rgb(p, q, h - (float) 1/3);
            }

            return ARGB((uint)(alpha * 255 + 0.5f), (uint)(red * 255 + 0.5f), (uint)(green * 255 + 0.5f), (uint)(blue * 255 + 0.5f));
        }

        /// <summary>
        /// Wraps t once into 0..1, then evaluates the piecewise hue ramp between p and q.
        /// </summary>
        private static float Hue2Rgb(float p, float q, float t){
            if(t < 0) t += 1;
            if(t > 1) t -= 1;
            if(t < 1f/6) return p + (q - p) * 6 * t;
            if(t < 1f/2) return q;
            if(t < 2f/3) return p + (q - p) * (2f/3 - t) * 6;
            return p;
        }
    }
}
