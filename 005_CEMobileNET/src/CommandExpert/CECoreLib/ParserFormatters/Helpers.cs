/*
 * Shared helpers for parser-formatters: a comparer that matches objects by identity, and factories
 * that turn a BaseType into a text parser or formatter. All parsing and formatting here uses the
 * invariant culture, so the decimal point is "." whatever the machine's settings are.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public static class Helpers
    {
        public delegate object ParseHandler(string text);

        public delegate string FormatHandler(object value);

        /// <summary>
        /// Compares by identity, e.g. to key caches by EnumType instance.
        /// </summary>
        public class ReferenceEquals<T> : IEqualityComparer<T> where T : class
        {
            public bool Equals(T x, T y)
            {
                return object.ReferenceEquals(x, y);
            }

            /// <summary>
            /// RuntimeHelpers.GetHashCode ignores any GetHashCode override, which matches the
            /// identity test in Equals.
            /// </summary>
            public int GetHashCode(T obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }

        public static ParseHandler GetBaseTypeParser(BaseType type)
        {
            switch (type)
            {
                case BaseType.String:
                    return s => s;
                case BaseType.Bool:
                    // Bool is read as a number: "1" and "0.5" give true, "0" and "0.0" give false,
                    // and text such as "ON" throws FormatException.
                    return s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) != 0.0;
                case BaseType.Real32:
                    return s => float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                case BaseType.Real64:
                    return s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                default:
                    // Other types parse through decimal and are then converted to the scalar
                    // type's SystemType, so "1.5E2" becomes 150 before conversion and a fraction
                    // is rounded by Convert.ChangeType.
                    Type systemType = new ScalarType(type).SystemType;
                    return s => Convert.ChangeType(decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture), systemType, CultureInfo.InvariantCulture);
            }
        }

        public static FormatHandler GetBaseTypeFormatter(BaseType type)
        {
            switch (type)
            {
                case BaseType.Bool:
                    // Writes "1" or "0"; the value must be a boxed bool, or the cast throws.
                    return v => (bool)v ? "1" : "0";
                case BaseType.Real32:
                case BaseType.Real64:
                    // "R" gives a round-trip form, but Real32 is widened to double first, so a
                    // float such as 0.1f is written with the extra digits of its exact double
                    // value instead of "0.1".
                    return v => Convert.ToDouble(v, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
                default:
                    // Strings and integers go through Convert.ToString with the invariant culture;
                    // a null value gives an empty string.
                    return v => Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }
    }
}
