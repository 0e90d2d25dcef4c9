using System.Text;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi
{
    using Keysight.CommandExpert.Scpi.ParserFormatters.CharacterParserFormatter;

    /// <summary>
    /// Character program/response data: a mnemonic, or a member of an SDL enum.
    /// </summary>
    public class CharacterParserFormatter : IParserFormatter
    {
        private static readonly CharacterParserFormatter _default = new CharacterParserFormatter();

        private CharacterParserFormatter()
        {
        }

        public static IParserFormatter Create(DataType type, ScpiDataFormat format, ScpiPfCache cache)
        {
            if (format.EnumFormat != null)
                return new EnumParserFormatter(format.EnumFormat);
            // character data such as MAXimum for a numeric parameter is passed as a string
            return type is ScalarType ? _default : null;
        }

        internal static string ReadToken(ScpiStream stream)
        {
            StringBuilder sb = new StringBuilder();
            for (byte b = stream.Peek(); char.IsLetterOrDigit((char)b) || b == '_' || b == '.' || b == '+' || b == '-'; b = stream.Peek())
                sb.Append((char)stream.Read());
            return sb.ToString();
        }

        /// <summary>
        /// The short form of a SCPI mnemonic: its upper case letters and digits ("CHANnel" gives "CHAN").
        /// </summary>
        internal static string ShortForm(string mnemonic)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in mnemonic)
                if (char.IsUpper(c) || char.IsDigit(c))
                    sb.Append(c);
            return sb.ToString();
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            string token = ReadToken(stream);
            value = token;
            return token.Length > 0;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            string s = value as string;
            if (string.IsNullOrEmpty(s))
                return false;
            stream.Append(s);
            return true;
        }

        public bool IsPreferredType(object value)
        {
            return value is string;
        }

        public object DefaultValue { get { return string.Empty; } }

        public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("NONE"); } }
    }
}
