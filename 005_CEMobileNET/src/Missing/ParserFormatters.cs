using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    /// <summary>
    /// A parser-formatter of binary data (blocks).
    /// </summary>
    public interface IBinaryParserFormatter : IParserFormatter
    {
    }

    /// <summary>
    /// Converts one binary block element (little endian) to and from T.
    /// </summary>
    public abstract class ElementParserFormatter<T>
    {
        protected ElementParserFormatter(int elementSize)
        {
            ElementSize = elementSize;
        }

        public int ElementSize { get; private set; }

        public abstract T ParseElement(byte[] bytes);

        public abstract void FormatElement(T value, byte[] bytes);
    }

    public static class ElementParserFormatter
    {
        public static readonly ElementParserFormatter<sbyte> _int8 = new Element<sbyte>(1, b => (sbyte)b[0], (v, b) => b[0] = (byte)v);
        public static readonly ElementParserFormatter<short> _int16 = new Element<short>(2, b => BitConverter.ToInt16(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<int> _int32 = new Element<int>(4, b => BitConverter.ToInt32(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<long> _int64 = new Element<long>(8, b => BitConverter.ToInt64(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<byte> _uint8 = new Element<byte>(1, b => b[0], (v, b) => b[0] = v);
        public static readonly ElementParserFormatter<ushort> _uint16 = new Element<ushort>(2, b => BitConverter.ToUInt16(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<uint> _uint32 = new Element<uint>(4, b => BitConverter.ToUInt32(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<ulong> _uint64 = new Element<ulong>(8, b => BitConverter.ToUInt64(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<float> _real32 = new Element<float>(4, b => BitConverter.ToSingle(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<double> _real64 = new Element<double>(8, b => BitConverter.ToDouble(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<bool> _bool = new Element<bool>(1, b => b[0] != 0, (v, b) => b[0] = (byte)(v ? 1 : 0));

        private sealed class Element<T> : ElementParserFormatter<T>
        {
            private readonly Func<byte[], T> _parse;
            private readonly Action<T, byte[]> _format;

            public Element(int size, Func<byte[], T> parse, Action<T, byte[]> format)
                : base(size)
            {
                _parse = parse;
                _format = format;
            }

            public override T ParseElement(byte[] bytes)
            {
                return _parse(bytes);
            }

            public override void FormatElement(T value, byte[] bytes)
            {
                _format(value, bytes);
            }
        }
    }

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
                    return s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture) != 0.0;
                case BaseType.Real32:
                    return s => float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                case BaseType.Real64:
                    return s => double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                default:
                    Type systemType = new ScalarType(type).SystemType;
                    return s => Convert.ChangeType(decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture), systemType, CultureInfo.InvariantCulture);
            }
        }

        public static FormatHandler GetBaseTypeFormatter(BaseType type)
        {
            switch (type)
            {
                case BaseType.Bool:
                    return v => (bool)v ? "1" : "0";
                case BaseType.Real32:
                case BaseType.Real64:
                    return v => Convert.ToDouble(v, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
                default:
                    return v => Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        }
    }

    public class HexParserFormatter : NonDecimalParserFormatter
    {
        private static readonly HexParserFormatter _default8 = new HexParserFormatter(8);
        private static readonly HexParserFormatter _default16 = new HexParserFormatter(16);
        private static readonly HexParserFormatter _default32 = new HexParserFormatter(32);
        private static readonly HexParserFormatter _default64 = new HexParserFormatter(64);

        protected HexParserFormatter(int maxBits)
            : base(maxBits)
        {
        }

        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            ScalarType stype = type as ScalarType;
            if (stype == null)
                return null;
            IParserFormatter basePF;
            switch (stype.BaseType)
            {
                case BaseType.Int8:
                case BaseType.UInt8:
                    basePF = _default8;
                    break;
                case BaseType.Int16:
                case BaseType.UInt16:
                    basePF = _default16;
                    break;
                case BaseType.Int32:
                case BaseType.UInt32:
                    basePF = _default32;
                    break;
                case BaseType.Int64:
                case BaseType.UInt64:
                    basePF = _default64;
                    break;
                default:
                    return null;
            }
            return TypeConverter.GetIntConverter(stype.BaseType, basePF);
        }

        public override byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#H0"); } }

        protected override byte DefaultHeader { get { return (byte)'H'; } }

        protected override int BitsPerDigit { get { return 4; } }

        protected override int DigitMask { get { return 15; } }

        protected override bool IsValidHeader(byte b)
        {
            return (b == 'H') || (b == 'h');
        }

        protected override int DigitToValue(byte b)
        {
            if (b >= '0' && b <= '9')
                return b - '0';
            if (b >= 'A' && b <= 'F')
                return b - 'A' + 10;
            if (b >= 'a' && b <= 'f')
                return b - 'a' + 10;
            return -1;
        }

        protected override byte ValueToDigit(int d)
        {
            return (byte)(d < 10 ? d + '0' : d - 10 + 'A');
        }
    }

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
            if (stype == null || stype.BaseType != BaseType.String)
                return null;
            return _default;
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            value = DefaultValue;
            if (stream.Peek() != '(')
                return false;
            StringBuilder sb = new StringBuilder();
            int depth = 0;
            do
            {
                if (stream.Peek() == '\n')
                    return false;
                char c = (char)stream.Read();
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

    /// <summary>
    /// Several parser-formatters for one parameter: parsing tries each in turn,
    /// formatting prefers the one whose type matches the value.
    /// </summary>
    public class GroupParserFormatter : IParserFormatter
    {
        public GroupParserFormatter(IList<IParserFormatter> parserFormatters)
        {
            ParserFormatters = new List<IParserFormatter>(parserFormatters).AsReadOnly();
        }

        public IList<IParserFormatter> ParserFormatters { get; private set; }

        public bool TryParse(ScpiStream stream, out object value)
        {
            long pos = stream.Position;
            foreach (IParserFormatter pf in ParserFormatters)
            {
                stream.Position = pos;
                try
                {
                    if (pf.TryParse(stream, out value))
                        return true;
                }
                catch (FormatException)
                {
                }
            }
            stream.Position = pos;
            value = DefaultValue;
            return false;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            long pos = stream.Position;
            foreach (IParserFormatter pf in ParserFormatters)
            {
                if (pf.IsPreferredType(value) && pf.TryFormat(stream, value))
                    return true;
                stream.Position = pos;
            }
            foreach (IParserFormatter pf in ParserFormatters)
            {
                if (pf.TryFormat(stream, value))
                    return true;
                stream.Position = pos;
            }
            return false;
        }

        public bool IsPreferredType(object value)
        {
            foreach (IParserFormatter pf in ParserFormatters)
                if (pf.IsPreferredType(value))
                    return true;
            return false;
        }

        public object DefaultValue { get { return ParserFormatters[0].DefaultValue; } }

        public byte[] DefaultStreamValue { get { return ParserFormatters[0].DefaultStreamValue; } }
    }
}

namespace Keysight.CommandExpert.Scpi.ParserFormatters.CharacterParserFormatter
{
    /// <summary>
    /// Character data restricted to the members of an SDL enum. A member matches its mnemonic,
    /// its short form (upper case letters and digits) or an alias, in any case. A command sends
    /// the member's mnemonic; a response gives the text the instrument sent (e.g. "POS").
    /// </summary>
    public class EnumParserFormatter : IParserFormatter
    {
        private readonly List<EnumMember> _members = new List<EnumMember>();

        public EnumParserFormatter(EnumDefinition enumFormat)
        {
            if (enumFormat.Members != null)
                _members.AddRange(enumFormat.Members);
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            value = DefaultValue;
            string token = Keysight.CommandExpert.Scpi.CharacterParserFormatter.ReadToken(stream);
            if (token.Length == 0)
                return false;
            if (Find(token) == null)
                return false;
            value = token;
            return true;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            string s = value as string;
            string mnemonic = s == null ? null : Find(s.Trim());
            if (mnemonic == null)
                return false;
            stream.Append(mnemonic);
            return true;
        }

        private string Find(string token)
        {
            foreach (EnumMember member in _members)
            {
                if (Matches(member.Mnemonic, token))
                    return member.Mnemonic;
                foreach (string alias in member.Aliases)
                    if (Matches(alias, token))
                        return member.Mnemonic;
            }
            return null;
        }

        private static bool Matches(string mnemonic, string token)
        {
            return string.Equals(mnemonic, token, StringComparison.OrdinalIgnoreCase)
                || string.Equals(Keysight.CommandExpert.Scpi.CharacterParserFormatter.ShortForm(mnemonic), token, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsPreferredType(object value)
        {
            return value is string;
        }

        public object DefaultValue
        {
            get { return _members.Count > 0 ? _members[0].Mnemonic : string.Empty; }
        }

        public byte[] DefaultStreamValue
        {
            get { return Encoding.ASCII.GetBytes((string)DefaultValue); }
        }
    }
}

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
