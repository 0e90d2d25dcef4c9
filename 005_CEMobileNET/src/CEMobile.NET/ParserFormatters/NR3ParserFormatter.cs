/*
 * Builds parser/formatters for NR3 real numbers. Create picks an inner reader/writer from the data
 * format and wraps it in TypeConverter's real converter for the scalar's base type. An enumerated
 * value set takes precedence, then unit suffixes, then plain numbers. Each inner class reads a
 * sign, digits, an optional fraction and an optional exponent from the ScpiStream into a string,
 * and parses that string as an invariant-culture double. Formatting writes the double with the "g"
 * format. Enum instances are cached per DataType object, suffix instances are built anew on each
 * call, and plain numbers share one static instance.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class NR3ParserFormatter
    {
        /// <summary>
        /// The single plain BaseParserFormatter, handed to every Create call whose format carries
        /// neither enum nor suffix information.
        /// </summary>
        private static IParserFormatter _basePF;
        /// <summary>
        /// Keyed by reference identity through Helpers.ReferenceEquals, so two distinct DataType
        /// objects get separate entries even if they look alike.
        /// </summary>
        private static Dictionary<DataType, IParserFormatter> _enumParserFormatters;

        static NR3ParserFormatter()
        {
            _basePF = new BaseParserFormatter();
            _enumParserFormatters = new Dictionary<DataType, IParserFormatter>(new Helpers.ReferenceEquals<DataType>());
        }

        /// <summary>
        /// A non-scalar type throws FormatException here, whereas the other factories in this
        /// folder return null in that case.
        /// </summary>
        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            ScalarType stype = type as ScalarType;
            if (stype == null)
            {
                throw new FormatException("A scalar type was expected");
            }

            IParserFormatter basePF = null;

            if (format.EnumFormat != null)
            {
                // The first Create for a given DataType object builds the EnumParserFormatter, and
                // later calls reuse it, so a different EnumFormat passed later for the same type
                // object is not used.
                if (!_enumParserFormatters.TryGetValue(type, out basePF))
                {
                    basePF = new EnumParserFormatter(format.EnumFormat);
                    _enumParserFormatters.Add(type, basePF);
                }
            }
            else if (format.SuffixFormat != null)
            {
                basePF = new SuffixParserFormatter(format.SuffixFormat);
            }
            else
            {
                basePF = _basePF;
            }

            // The converter changes the parsed double into the scalar's CLR type and changes
            // values back to double before formatting. For a base type it doesn't map, it returns
            // null.
            return TypeConverter.GetRealConverter(stype.BaseType, basePF);
        }

        /// <summary>
        /// Plain NR3 numbers held as double. IsSign, CountDigits and IsExponent come from
        /// DecimalParserFormatter, and CountDigits adds the digits it reads to the builder and
        /// returns their count.
        /// </summary>
        private class BaseParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            public BaseParserFormatter()
                : base()
            {

            }

            /// <summary>
            /// Accepts an optional sign, then digits with an optional '.' and more digits (at least
            /// one digit in total), then optionally an exponent letter, an optional sign and at
            /// least one digit. For example, "-1.5E+3" gives -1500.0, ".5" gives 0.5 and "5." gives
            /// 5.0. On false the value stays 0.0, and characters already read are not put back into
            /// the stream.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                StringBuilder sb = new StringBuilder();
                value = DefaultValue;
                int total;

                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }

                total = CountDigits(stream, sb);
                if (stream.Peek() == '.')
                {
                    sb.Append((char)stream.Read());
                    int num2 = CountDigits(stream, sb);

                    // We end up with "." only
                    if ((total == 0) && (num2 == 0))
                    {
                        return false;
                    }

                    total += num2;
                }

                // We end up with a sign and a dot, or a sign or a dot
                if (total == 0)
                {
                    return false;
                }

                if (IsExponent(stream.Peek()))
                {
                    sb.Append((char)stream.Read());

                    if (IsSign(stream.Peek()))
                    {
                        sb.Append((char)stream.Read());
                    }

                    int actual = CountDigits(stream, sb);

                    // We end up with 1e or 1e+ or 1e-
                    if (actual == 0)
                    {
                        return false;
                    }
                }

                // Invariant culture makes '.' the decimal point whatever the current thread
                // culture is.
                value = double.Parse(sb.ToString(), CultureInfo.InvariantCulture);
                return true;
            }

            /// <summary>
            /// Only a boxed double is written, and the "g" format renders 1500.0 as "1500" and 1E-7
            /// as "1E-07".
            /// </summary>
            public virtual bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is double))
                {
                    return false;
                }

                stream.Append(((double)value).ToString("g", CultureInfo.InvariantCulture));

                return true;
            }

            public virtual bool IsPreferredType(object value)
            {
                return value is double;
            }

            public object DefaultValue { get { return 0.0; } }
            public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("0.0E+0"); } }
        }

        /// <summary>
        /// Parsing is inherited unchanged, so no unit text after the number is read here. Only
        /// formatting deals with units.
        /// </summary>
        private class SuffixParserFormatter : BaseParserFormatter
        {
            private ICollection<string> _availableSuffixes;

            public SuffixParserFormatter(ScpiSuffixFormat suffixFormat)
            {
                _availableSuffixes = suffixFormat.AvailableSuffixes;
            }

            /// <summary>
            /// A UnitaryValue is written as the number, a space and the unit, for example Value 2.5
            /// with Units "MHz" gives "2.5 MHz". It fails when the unit is not in the available set
            /// or the value isn't a double. Any other value falls back to the plain double format.
            /// </summary>
            public override bool TryFormat(ScpiStream stream, object value)
            {
                if (value is UnitaryValue)
                {
                    UnitaryValue uv = (UnitaryValue)value;

                    if (!(uv.Value is double) || !_availableSuffixes.Contains(uv.Units))
                    {
                        return false;
                    }

                    stream.Append(((double)uv.Value).ToString("g", CultureInfo.InvariantCulture));
                    stream.Append(' ');
                    stream.Append(uv.Units);
                    return true;
                }

                return base.TryFormat(stream, value);
            }

            /// <summary>
            /// For a UnitaryValue only the wrapped value's type is checked, not its unit.
            /// </summary>
            public override bool IsPreferredType(object value)
            {
                if (value is UnitaryValue)
                {
                    return base.IsPreferredType(((UnitaryValue)value).Value);
                }

                return base.IsPreferredType(value);
            }
        }

        /// <summary>
        /// Accepts and writes only the numbers listed as members of the enum definition.
        /// </summary>
        private class EnumParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            private HashSet<double> _values;

            /// <summary>
            /// The first member provides DefaultValue, so Members must contain at least one entry.
            /// Members with a null Value count as 0.0.
            /// </summary>
            public EnumParserFormatter(EnumDefinition enumFormat)
            {
                if (enumFormat.Members[0].Value != null)
                {
                    DefaultValue = double.Parse(enumFormat.Members[0].Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    DefaultValue = 0.0;
                }

                _values = new HashSet<double>();
                foreach (EnumMember member in enumFormat.Members)
                {
                    double dv = 0.0;

                    if (member.Value != null)
                    {
                        dv = double.Parse(member.Value, CultureInfo.InvariantCulture);
                    }

                    // Members with equal values collapse into one set entry.
                    if (!_values.Contains(dv))
                    {
                        _values.Add(dv);
                    }
                }
            }

            /// <summary>
            /// Uses the same number grammar as BaseParserFormatter.TryParse, followed by a
            /// membership check. A well-formed number that is not a member, such as 3 when the
            /// members are 1 and 2, returns false with value reset to DefaultValue.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                StringBuilder sb = new StringBuilder();
                value = DefaultValue;
                int total;

                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }

                total = CountDigits(stream, sb);
                if (stream.Peek() == '.')
                {
                    sb.Append((char)stream.Read());
                    int num2 = CountDigits(stream, sb);

                    // We end up with "." only
                    if ((total == 0) && (num2 == 0))
                    {
                        return false;
                    }

                    total += num2;
                }

                // We end up with a sign and a dot, or a sign or a dot
                if (total == 0)
                {
                    return false;
                }

                if (IsExponent(stream.Peek()))
                {
                    sb.Append((char)stream.Read());

                    if (IsSign(stream.Peek()))
                    {
                        sb.Append((char)stream.Read());
                    }

                    int actual = CountDigits(stream, sb);

                    // We end up with 1e or 1e+ or 1e-
                    if (actual == 0)
                    {
                        return false;
                    }
                }

                value = double.Parse(sb.ToString(), CultureInfo.InvariantCulture);

                // The comparison is exact double equality, so "1", "1.0" and "1E0" all match a
                // member written as "1".
                if (!_values.Contains((double)value))
                {
                    value = DefaultValue;
                    return false;
                }
                else
                {
                    return true;
                }
            }

            /// <summary>
            /// Both the type check and the membership check must pass before anything is appended.
            /// </summary>
            public bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is double) || !_values.Contains((double)value))
                {
                    return false;
                }

                stream.Append(((double)value).ToString("g", CultureInfo.InvariantCulture));
                return true;
            }

            public bool IsPreferredType(object value)
            {
                return value is double;
            }

            public object DefaultValue { get; private set; }

            /// <summary>
            /// The stream default stays "0.0E+0" even when DefaultValue comes from a non-zero first
            /// member.
            /// </summary>
            public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("0.0E+0"); } }
        }
    }
}
