/*
 * Builds the parser formatter for SCPI NR2 real values. Create checks that the type is scalar and
 * uses an enum formatter when the format lists members, or else one shared plain formatter. It
 * wraps the choice with TypeConverter.GetRealConverter. Enum formatters are cached in a static
 * dictionary keyed by DataType through the Helpers.ReferenceEquals comparer, so the cache is
 * shared by all callers. Both formatters read an optional sign, digits, an optional point and more
 * digits, then parse the text as a double with the invariant culture.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class NR2ParserFormatter
    {
        /// <summary>
        /// Stateless and shared by every non-enum Create call.
        /// </summary>
        private static IParserFormatter _baseConverter = new BaseParserFormatter();

        /// <summary>
        /// This is a process-wide static cache, and entries are never removed. A given DataType
        /// builds its enum formatter once, and later formats passed with that type are ignored.
        /// </summary>
        private static Dictionary<DataType, IParserFormatter> _enumParserFormatters = new Dictionary<DataType, IParserFormatter>(new Helpers.ReferenceEquals<DataType>());

        /// <summary>
        /// Unlike the NR1 version there is no suffix branch and no cache parameter. A format's
        /// SuffixFormat is not consulted here.
        /// </summary>
        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            var scalarType = type as ScalarType;
            if (scalarType == null) { throw new System.FormatException("A scalar type was expected"); }

            IParserFormatter pf = null;
            if (format.EnumFormat != null)
            {
                if (!_enumParserFormatters.TryGetValue(type, out pf))
                {
                    pf = new EnumParserFormatter(format.EnumFormat);
                    _enumParserFormatters.Add(type, pf);
                }

            }
            else
            {
                pf = _baseConverter;
            }

            var iconvertertype = TypeConverter.GetRealConverter(scalarType.BaseType, pf);
            return iconvertertype;
        }

        class BaseParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            /// <summary>
            /// whole ends up as the total digit count on both sides of the point. "-1.5" gives 1 +
            /// 1 = 2 and parses to -1.5. ".5" gives 0 + 1 and parses to 0.5. "5." gives 1 and
            /// parses to 5. A lone "." or sign gives 0 and fails.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // T-REC-X.690-201508 - Section 8.1.3 - DECIMAL
                // <NR2> ::= ( <sign> | <empty> ) ( <digit-sequence> "." <digit-sequence> | <digit-sequence> |
                //                                  <digit-sequence> "." | "." <digit-sequence> )
                // <sign> ::= "+" | "-"
                // <digit-sequence> ::= <digit> | <digit-sequence> <digit>
                // <digit> ::= "0" | "1" | "2" | "3" | "4" | "5" | "6" | "7" | "8" | "9"

                StringBuilder sb = new StringBuilder();
                int whole;
                int decimalPart;
                value = this.DefaultValue;
                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }
                whole = CountDigits(stream, sb);
                if (stream.Peek() == '.')
                {
                    sb.Append((char)stream.Read());
                    decimalPart = CountDigits(stream, sb);
                    whole += decimalPart;
                }

                if (whole == 0)
                {
                    return false;
                }

                value = double.Parse(sb.ToString(), CultureInfo.InvariantCulture);
                return true;
            }

            public bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is double)) { return false; }
                // The "g" format with the invariant culture always writes a '.' point and may use
                // exponent form; for example 0.5 becomes "0.5" and 1e20 becomes "1E+20".
                stream.Append(((double)value).ToString("g", CultureInfo.InvariantCulture));
                return true;
            }

            public bool IsPreferredType(object value)
            {
                return (value is double);
            }

            public object DefaultValue { get { return 0.0d; } }

            public byte[] DefaultStreamValue { get { return System.Text.Encoding.ASCII.GetBytes("0.0"); } }
        }

        class EnumParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            HashSet<double> _values;

            /// <summary>
            /// Members[0] is read without a count check. A null member value becomes 0.0, both as
            /// the default and in the set.
            /// </summary>
            public EnumParserFormatter(EnumDefinition enumFormat)
            {
                if (enumFormat.Members[0].Value != null)
                {
                    this.DefaultValue = double.Parse(enumFormat.Members[0].Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    this.DefaultValue = 0.0d;
                }

                _values = new HashSet<double>();
                foreach (var member in enumFormat.Members)
                {
                    double memberValue = 0.0;
                    if (member.Value != null)
                    {
                        memberValue = double.Parse(member.Value, CultureInfo.InvariantCulture);
                    }
                    if (!_values.Contains(memberValue))
                    {
                        _values.Add(memberValue);
                    }
                }
            }

            /// <summary>
            /// Membership uses exact double equality on the parsed number. "1.50" parses to 1.5 and
            /// matches a member "1.5". A non-member resets value to the default and returns false.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // T-REC-X.690-201508 - Section 8.1.3 - DECIMAL
                // <NR2> ::= ( <sign> | <empty> ) ( <digit-sequence> "." <digit-sequence> | <digit-sequence> |
                //                                  <digit-sequence> "." | "." <digit-sequence> )
                // <sign> ::= "+" | "-"
                // <digit-sequence> ::= <digit> | <digit-sequence> <digit>
                // <digit> ::= "0" | "1" | "2" | "3" | "4" | "5" | "6" | "7" | "8" | "9"

                StringBuilder sb = new StringBuilder();
                int whole;
                int decimalPart;
                value = this.DefaultValue;
                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }
                whole = CountDigits(stream, sb);
                if (stream.Peek() == '.')
                {
                    sb.Append((char)stream.Read());
                    decimalPart = CountDigits(stream, sb);
                    whole += decimalPart;
                }

                if (whole == 0)
                {
                    return false;
                }

                value = double.Parse(sb.ToString(), CultureInfo.InvariantCulture);
                if (!_values.Contains((double)value))
                {
                    value = this.DefaultValue;
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Only doubles in the member set are written, in the same "g" invariant form as the
            /// plain formatter.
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
                return (value is double);
            }

            public object DefaultValue { get; private set; }
            public byte[] DefaultStreamValue { get { return System.Text.Encoding.ASCII.GetBytes("0.0"); } }
        }
    }
}
