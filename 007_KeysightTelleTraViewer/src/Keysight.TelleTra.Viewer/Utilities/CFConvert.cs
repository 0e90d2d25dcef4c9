/*
 * Converts loosely typed attribute and wire values into strings, booleans and numbers, first
 * unwrapping an ArgMap that carries a "value" key. ToFloat32, ToLong and ToInt all go through
 * ToFloat64, so a value that can't be read falls back to the caller's default. Helpers raises an
 * EventHandler with empty arguments only when a handler is attached.
 */
using System;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    // Culture-invariant conversions of attribute and wire values.
    public static class CFConvert
    {
        private static object Unwrap(object value)
        {
            ArgMap map = value as ArgMap;
            // Only one level is unwrapped; an ArgMap without "value" is returned as it is.
            return map != null && map.ContainsKey("value") ? map["value"] : value;
        }

        public static string ToString(object value)
        {
            value = Unwrap(value);
            if (value == null) return null;
            // Written as lowercase, whereas Convert.ToString would give "True" or "False".
            if (value is bool) return (bool)value ? "true" : "false";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static bool ToBool(object value, bool defaultValue = false)
        {
            value = Unwrap(value);
            if (value == null) return defaultValue;
            if (value is bool) return (bool)value;
            string s = ToString(value).Trim().ToLowerInvariant();
            switch (s)
            {
                case "true": case "on": case "yes": case "visible": return true;
                // The text is trimmed and lowercased first, so "Visible " gives true; an empty
                // string gives false rather than the default. Other text is read as a number, so
                // "2.5" gives true, "0" gives false and "maybe" gives the default.
                case "false": case "off": case "no": case "": return false;
            }
            double d;
            return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d != 0 : defaultValue;
        }

        public static double ToFloat64(object value, double defaultValue = 0)
        {
            value = Unwrap(value);
            if (value == null) return defaultValue;
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is IConvertible && !(value is string)) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            double d;
            return double.TryParse(ToString(value).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : defaultValue;
        }

        public static float ToFloat32(object value, float defaultValue = 0)
        {
            return (float)ToFloat64(value, defaultValue);
        }

        public static long ToLong(object value, long defaultValue = 0)
        {
            // NaN serves as the "unreadable" marker here. Math.Round rounds half to even, so 2.5
            // becomes 2 and 3.5 becomes 4.
            double d = ToFloat64(value, double.NaN);
            return double.IsNaN(d) ? defaultValue : (long)Math.Round(d);
        }

        public static int ToInt(object value, int defaultValue = 0)
        {
            return (int)ToLong(value, defaultValue);
        }
    }

    public static class Helpers
    {
        public static void SafeInvoke(EventHandler handler, object sender)
        {
            if (handler != null) handler(sender, EventArgs.Empty);
        }
    }
}
