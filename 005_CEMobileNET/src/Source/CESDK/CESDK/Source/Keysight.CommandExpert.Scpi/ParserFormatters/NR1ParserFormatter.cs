using System;
using System.Text;
using System.Globalization;

using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class NR1ParserFormatter
    {
        /// <summary>
        /// One stateless instance, shared by every Create call whose format has neither enum
        /// members nor suffixes.
        /// </summary>
        static IParserFormatter _basePF = new BaseParserFormatter();

        /// <summary>
        /// Throws FormatException for non-scalar types. The enum branch is tested first, so a
        /// format with both enum members and suffixes gets the enum formatter.
        /// </summary>
        public static IParserFormatter Create(DataType type, ScpiDataFormat format, ScpiPfCache cache)
        {
            var scalarType = type as ScalarType;
            if (scalarType == null) { throw new System.FormatException("A scalar type was expected"); }

            IParserFormatter pf = null;
            if (format.EnumFormat != null)
            {
                // Enum formatters are reused per DataType only when a cache is passed. With a null
                // cache a new one is built on every call. Add runs only after a failed lookup, so
                // the key is never added twice.
                if (cache == null || !cache.NR1EnumCache.TryGetValue(type, out pf))
                {
                    pf = new EnumParserFormatter(format.EnumFormat);
                    if (cache != null)
                    {
                        cache.NR1EnumCache.Add(type, pf);
                    }
                }
            }
            else if (format.SuffixFormat != null)
            {
                // Suffix formatters are not cached, so each call builds a new one.
                pf = new SuffixParserFormatter(format.SuffixFormat);
            }
            else
            {
                pf = _basePF;
            }

            var iconvertertype = TypeConverter.GetIntConverter(scalarType.BaseType, pf);
            return iconvertertype;
        }

        class BaseParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            /// <summary>
            /// The optional sign and the digits that CountDigits gathers into sb are parsed
            /// together. For "-42" the sign is appended, CountDigits reports 2, and the result is
            /// -42L. A lone "+" reports 0 digits and fails with value left at 0L.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // T-REC-X.690-201508 - Section 8.1.3 - DECIMAL
                // <NR1> ::= (<sign> | <empty>) <digit-sequence>
                // <sign> ::= "+" | "-"
                // <digit-sequence> ::= <digit> | <digit-sequence> <digit>
                // <digit> ::= "0" | "1" | "2" | "3" | "4" | "5" | "6" | "7" | "8" | "9"

                StringBuilder sb = new StringBuilder();
                value = this.DefaultValue;
                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }
                int signedPartLength = CountDigits(stream, sb);
                if (signedPartLength == 0) { return false; }
                // long.Parse throws OverflowException for digit runs beyond the range of long.
                value = long.Parse(sb.ToString(), CultureInfo.InvariantCulture);
                return true;
            }

            /// <summary>
            /// Only a boxed long is accepted, so an int or double returns false. The method is
            /// virtual so the suffix formatter can add unit handling.
            /// </summary>
            public virtual bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is long)) { return false; }
                stream.Append(Common.Helper.ToString(value));
                return true;
            }

            public virtual bool IsPreferredType(object value)
            {
                return (value is long);
            }

            public object DefaultValue { get { return (long)0; } }
            public byte[] DefaultStreamValue { get { return System.Text.Encoding.ASCII.GetBytes("0"); } }

            
        }

        /// <summary>
        /// TryParse is inherited unchanged, so parsing reads only the number. The suffix list
        /// affects formatting and type preference only.
        /// </summary>
        class SuffixParserFormatter : BaseParserFormatter
        {
            System.Collections.Generic.ICollection<string> _availableSuffixes;

            public SuffixParserFormatter(ScpiSuffixFormat suffixFormat)
            {
                _availableSuffixes = suffixFormat.AvailableSuffixes;
            }

            /// <summary>
            /// A UnitaryValue is written as value, a space, then units; for example 5L with units
            /// "MS" gives "5 MS". It fails when the inner value is not a long or the units are not
            /// in the suffix list. Other values fall back to plain long formatting.
            /// </summary>
            public override bool TryFormat(ScpiStream stream, object value)
            {
                if (value is UnitaryValue)
                {
                    UnitaryValue unitaryValue = (UnitaryValue)value;
                    if (!(unitaryValue.Value is long) || !_availableSuffixes.Contains(unitaryValue.Units))
                    {
                        return false;
                    }

                    stream.Append(Common.Helper.ToString(unitaryValue.Value));
                    stream.Append(' ');
                    stream.Append(unitaryValue.Units);

                    return true;
                }
                else
                {
                    return base.TryFormat(stream, value);
                }
            }

            /// <summary>
            /// A UnitaryValue counts as preferred only when its wrapped value is a long.
            /// </summary>
            public override bool IsPreferredType(object value)
            {
                if (value is UnitaryValue)
                {
                    return base.IsPreferredType(((UnitaryValue)value).Value);
                }
                else
                {
                    return base.IsPreferredType(value);
                }
            }
        }

        class EnumParserFormatter : DecimalParserFormatter, IParserFormatter
        {
            System.Collections.Generic.HashSet<long> _values;

            /// <summary>
            /// The default is the first member's value, or 0 when there are no members or that
            /// value is null. Members with a null value join the set as 0. long.Parse throws on
            /// member values that are not integers.
            /// </summary>
            public EnumParserFormatter(EnumDefinition enumFormat)
            {
                if (enumFormat.Members != null && enumFormat.Members.Count > 0 && enumFormat.Members[0].Value != null)
                {
                    this.DefaultValue = long.Parse(enumFormat.Members[0].Value, CultureInfo.InvariantCulture);
                }
                else
                {
                    this.DefaultValue = 0L;
                }

                _values = new System.Collections.Generic.HashSet<long>();
                if (enumFormat.Members != null)
                {
                    foreach (var member in enumFormat.Members)
                    {
                        long memberValue = 0L;
                        if (member.Value != null)
                        {
                            memberValue = long.Parse(member.Value, CultureInfo.InvariantCulture);
                        }
                        if (!_values.Contains(memberValue))
                        {
                            _values.Add(memberValue);
                        }
                    }
                }
            }

            /// <summary>
            /// Reading works as in the plain formatter, followed by a set check. With members "1"
            /// and "2", the input "3" parses but fails, and value is reset to the default 1.
            /// </summary>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // T-REC-X.690-201508 - Section 8.1.3 - DECIMAL
                // <NR1> ::= (<sign> | <empty>) <digit-sequence>
                // <sign> ::= "+" | "-"
                // <digit-sequence> ::= <digit> | <digit-sequence> <digit>
                // <digit> ::= "0" | "1" | "2" | "3" | "4" | "5" | "6" | "7" | "8" | "9"

                StringBuilder sb = new StringBuilder();
                value = this.DefaultValue;
                if (IsSign(stream.Peek()))
                {
                    sb.Append((char)stream.Read());
                }
                int signedPartLength = CountDigits(stream, sb);
                if (signedPartLength == 0)
                {
                    return false;
                }

                value = long.Parse(sb.ToString(), CultureInfo.InvariantCulture);
                if (!_values.Contains((long)value))
                {
                    value = this.DefaultValue;
                    return false;
                }
                return true;
            }

            /// <summary>
            /// Only longs in the member set are written, using value.ToString() rather than the
            /// helper the other formatters use.
            /// </summary>
            public bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is long) || !_values.Contains((long)value))
                {
                    return false;
                }
                stream.Append(value.ToString());
                return true;
            }

            public bool IsPreferredType(object value)
            {
                return (value is long);
            }

            public object DefaultValue { get; private set; }
            /// <summary>
            /// The default stream bytes are the text of DefaultValue, such as "1" when the first
            /// member is 1.
            /// </summary>
            public byte[] DefaultStreamValue { get { return System.Text.Encoding.ASCII.GetBytes(this.DefaultValue.ToString()); } }
        }
    }
}
