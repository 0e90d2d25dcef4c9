/*
 * Parses and formats parenthesised SCPI expressions as plain strings, using one shared instance
 * that applies only to string-based scalar types. Parsing copies characters from the opening
 * parenthesis through the one that balances it. Formatting writes the trimmed string and wraps it
 * in parentheses unless it already starts with one.
 */
using System.Text;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    /// <summary>
    /// Parses and formats SCPI expressions such as "(@1,2)", kept as strings.
    /// </summary>
    public class ExpressionParserFormatter : IParserFormatter
    {
        private static readonly ExpressionParserFormatter _default = new ExpressionParserFormatter();

        private ExpressionParserFormatter()
        {
        }

        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            ScalarType stype = type as ScalarType;
            // Null tells the caller this formatter does not apply: the type is not scalar, or its
            // base type is not String.
            if (stype == null || stype.BaseType != BaseType.String)
                return null;
            return _default;
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            value = DefaultValue;
            // Anything other than an opening parenthesis fails at once, without consuming input.
            if (stream.Peek() != '(')
                return false;
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            do
            {
                // A newline before the expression closes fails the parse, and the characters read
                // so far stay consumed.
                if (stream.Peek() == '\n')
                    return false;
                char c = (char)stream.Read();
                // Depth tracks nesting, so "(@(1,2),3)" is read whole: depth goes 1, 2, 1, 0 and
                // the loop stops after the final parenthesis.
                if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                sb.Append(c);
            }
            while (depth > 0);
            value = sb.ToString();
            return true;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            string s = value as string;
            if (s == null)
                return false;
            s = s.Trim();
            // "@1,2" is written as "(@1,2)", an empty string as "()", and a string already
            // starting with "(" unchanged.
            if (!s.StartsWith("("))
                s = "(" + s + ")";
            stream.Append(s);
            return true;
        }

        public bool IsPreferredType(object value)
        {
            return value is string;
        }

        public object DefaultValue { get { return string.Empty; } }

        public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("()"); } }
    }
}
