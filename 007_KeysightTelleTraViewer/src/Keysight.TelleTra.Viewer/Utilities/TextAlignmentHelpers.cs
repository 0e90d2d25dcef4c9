/*
 * Reads horizontal and vertical parts out of a TextAlignment flag value and parses alignment text.
 * The IsHCenter and IsVCenter checks mean "neither side flag is set", and FromString combines one
 * horizontal and one vertical choice into the result.
 */
using System;

namespace Keysight.TelleTra.Viewer
{
    internal static class TextAlignmentHelpers
    {
        public static bool IsLeft(TextAlignment a) { return (a & TextAlignment.Left) != 0; }
        public static bool IsRight(TextAlignment a) { return (a & TextAlignment.Right) != 0; }
        /// <summary>
        /// Counts as centered whenever neither the Left nor the Right bit is set, whatever other
        /// bits the value has.
        /// </summary>
        public static bool IsHCenter(TextAlignment a) { return !IsLeft(a) && !IsRight(a); }
        public static bool IsTop(TextAlignment a) { return (a & TextAlignment.Top) != 0; }
        public static bool IsBottom(TextAlignment a) { return (a & TextAlignment.Bottom) != 0; }
        public static bool IsVCenter(TextAlignment a) { return !IsTop(a) && !IsBottom(a); }

        // Accepts the enum names ("topLeft", "center") and Android gravity forms ("top|left", "center_vertical|right").
        public static TextAlignment FromString(string s)
        {
            if (string.IsNullOrEmpty(s)) return TextAlignment.Undefined;
            TextAlignment result;
            if (Enum.TryParse(s.Trim(), true, out result)) return result;
            TextAlignment h = TextAlignment.HCenter, v = TextAlignment.VCenter;
            foreach (string part in s.ToLowerInvariant().Split('|', ' ', ','))
            {
                if (part == "left" || part == "start") h = TextAlignment.Left;
                if (part == "right" || part == "end") h = TextAlignment.Right;
                if (part == "top") v = TextAlignment.Top;
                if (part == "bottom") v = TextAlignment.Bottom;
            }
            // The parts are read in order and a later one wins, so "left|right" gives Right;
            // unknown words leave the center default, so "center_vertical|right" gives Right
            // combined with VCenter.
            return h | v;
        }
    }
}
