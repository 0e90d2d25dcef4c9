/*
 * Reads and writes SCPI string values through one shared instance, which Create returns only for
 * scalar types whose base type is String. Quoted input may use single or double quotes, with the
 * enclosing quote doubled inside. Unquoted input is taken as it is, up to a newline. Output is
 * always wrapped in double quotes, with embedded double quotes doubled.
 */
using System;
using System.Linq;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class StringParserFormatter : IParserFormatter
    {
        private static readonly StringParserFormatter _default = new StringParserFormatter();

        private StringParserFormatter()
        {

        }

        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            ScalarType stype = type as ScalarType;
            if ((stype == null) || (stype.BaseType != BaseType.String))
            {
                return null;
            }

            return _default;
        }

        /// <summary>
        /// Always returns true. For example, 'It''s' gives It's and "a""b" gives a"b. A quote of
        /// the other kind inside a quoted string is kept unchanged.
        /// </summary>
        public bool TryParse(ScpiStream stream, out object value)
        {
            StringBuilder builder = new StringBuilder();
            value = DefaultValue;

            char current;

            char first = (char)stream.Peek();
            if ((first == '"') || (first == '\''))
            {
                // eat up the leading quote
                stream.Read();

                while (true)
                {
                    current = (char)stream.Read();

                    // A quote followed by the same quote is an escaped quote. A lone one closes
                    // the string, and the character after it stays in the stream.
                    if (current == first)
                    {
                        if (stream.Peek() != first)
                        {
                            break;
                        }

                        builder.Append(first);
                        stream.Read();
                    }
                    else
                    {
                        builder.Append(current);
                    }
                }
            }
            else
            {
                // Unquoted mode keeps everything before '\n', trailing spaces included, and leaves
                // the newline unread.
                while (true)
                {
                    current = (char)stream.Peek();

                    if (current == '\n')
                    {
                        break;
                    }

                    builder.Append(current);

                    stream.Read();
                }
            }

            value = builder.ToString();
            return true;
        }

        /// <summary>
        /// Each char is narrowed to one byte before it is written, and a double quote is written
        /// twice, so a"b becomes "a""b" including the outer quotes.
        /// </summary>
        public bool TryFormat(ScpiStream stream, object value)
        {
            if (!(value is string))
            {
                return false;
            }

            string sValue = (string)value;

            byte quote = (byte)'"';

            stream.Append(quote);

            for (int i = 0; i < sValue.Length; i++)
            {
                byte current = (byte)sValue[i];
                stream.Append(current);

                if (current == quote)
                {
                    stream.Append(quote);
                }
            }

            stream.Append(quote);
            return true;
        }

        public bool IsPreferredType(object value)
        {
            return value is string;
        }

        public object DefaultValue { get { return string.Empty; } }
        public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("\"\""); } }
    }
}
