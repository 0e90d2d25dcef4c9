/*
 * Estimates a text size that fits a rectangle, snaps values to 1-2-5 or clock steps for axes, and
 * converts between DateTime and Unix seconds. The time and date formatters turn Unix seconds into
 * local time, while the duration formatter works on the span itself, and all formatting uses the
 * invariant culture.
 */
using System;
using System.Drawing;
using System.Globalization;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer
{
    // Text sizing, 1-2-5 rounding and time/number formatting used by the views and traces.
    public static class TextUtilities
    {
        private const float CharWidthPerSize = 0.6f;   // average glyph width relative to the text size
        private const float LineHeightPerSize = 1.2f;  // line height relative to the text size
        private static readonly DateTime UnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static float ComputeTextSize(int length, RectangleF rect, int lines = 1)
        {
            if (lines < 1) lines = 1;
            if (length < 1) length = 1;
            float byHeight = rect.Height / (lines * LineHeightPerSize);
            float byWidth = rect.Width * lines / (length * CharWidthPerSize);
            return Math.Max(0, Math.Min(byHeight, byWidth));
        }

        public static float ComputeTextSize(string text, RectangleF rect, int lines = 1)
        {
            int longest = 0;
            foreach (string line in (text ?? "").Split('\n'))
                longest = Math.Max(longest, line.Length);
            // The length passed on is longest times count, so when lines is at most the line
            // count, the counts cancel in the width term and the width fits the longest line:
            // "ab\ncdef" in width 24 gives 24/(4*0.6) = 10.
            int count = (text ?? "").Split('\n').Length;
            return ComputeTextSize(longest * count, rect, Math.Max(lines, count));
        }

        // Nearest, next-up and next-down value of the 1, 2, 5 x 10^n sequence.
        public static double Round125(double v) { return Step125(v, 0); }
        public static double RoundUp125(double v) { return Step125(v, 1); }
        public static double RoundDown125(double v) { return Step125(v, -1); }

        private static double Step125(double v, int dir)
        {
            // Zero, negative, NaN and infinite values come back unchanged. For v = 3.4, the decade
            // is 1: nearest gives 2, up gives 5 and down gives 2. The step 10 lets RoundUp125(7)
            // reach 10, and the 1e-9 tolerance lets a value lying on a step keep that step.
            if (v <= 0 || double.IsNaN(v) || double.IsInfinity(v)) return v;
            double decade = Math.Pow(10, Math.Floor(Math.Log10(v)));
            double[] steps = { 1, 2, 5, 10 };
            double best = decade;
            for (int i = 0; i < steps.Length; i++)
            {
                double s = steps[i] * decade;
                if (dir > 0) { if (s >= v * (1 - 1e-9)) return s; }
                else if (dir < 0) { if (s <= v * (1 + 1e-9)) best = s; }
                else if (Math.Abs(s - v) < Math.Abs(best - v)) best = s;
            }
            return best;
        }

        // Rounds a time step in seconds to a sensible clock step (1, 2, 5, 10, 15, 30 s/min, 1, 2, 3, 6, 12 h, days).
        public static double RoundTime(double seconds)
        {
            double[] steps = { 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 900, 1800, 3600, 7200, 10800, 21600, 43200, 86400 };
            foreach (double s in steps)
                if (seconds <= s) return s;
            // Zero or negative input gives 1; beyond one day, the value rounds up to whole days,
            // so 100000 gives 172800.
            return Math.Ceiling(seconds / 86400) * 86400;
        }

        public static string toMetricString(double value)
        {
            return new SIFormatter().Format(value);
        }

        // SCPI's "not a number" is 9.91E+37; 9.9E+37 is its infinity.
        public static bool IsScpiUndefined(double value)
        {
            return double.IsNaN(value) || Math.Abs(value) >= 9.9e37;
        }

        public static double ToUnixTime(DateTime time)
        {
            // A DateTime of Unspecified kind is treated as local by ToUniversalTime before the
            // epoch is subtracted.
            return (time.ToUniversalTime() - UnixEpoch).TotalSeconds;
        }

        public static DateTime FromUnixTime(double seconds)
        {
            return UnixEpoch.AddSeconds(seconds);
        }

        public static string FormatTimeString(double seconds, string format)
        {
            return FromUnixTime(seconds).ToLocalTime().ToString(format, CultureInfo.InvariantCulture);
        }

        public static string FormatDateString(double seconds, string format)
        {
            return FromUnixTime(seconds).ToLocalTime().ToString(format, CultureInfo.InvariantCulture);
        }

        public static string FormatDurationString(double seconds, string format)
        {
            TimeSpan span = TimeSpan.FromSeconds(Math.Abs(seconds));
            // The days are cut off and shown in front, so 90061 with "HH:mm:ss" gives "1d
            // 01:01:01"; a negative input gets a leading "-".
            string text = new DateTime(span.Ticks % TimeSpan.TicksPerDay).ToString(format, CultureInfo.InvariantCulture);
            if (span.Days > 0) text = span.Days.ToString(CultureInfo.InvariantCulture) + "d " + text;
            return seconds < 0 ? "-" + text : text;
        }

        public static string toTimeString(double seconds, int numDigits, bool showSeconds)
        {
            return FormatTimeString(seconds, showSeconds ? "HH:mm:ss" : "HH:mm");
        }

        public static string ToDurationString(double seconds, int numDigits, bool showSeconds)
        {
            return FormatDurationString(seconds, showSeconds ? "HH:mm:ss" : "HH:mm");
        }
    }
}
