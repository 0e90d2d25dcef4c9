using System;
using System.Collections.Generic;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// One step of formatting a SCPI message or parsing a SCPI response.
    /// </summary>
    public interface IInstruction
    {
        void Execute(ExecutionContext context);
    }

    /// <summary>
    /// Parses a value from, and formats a value into, a SCPI stream.
    /// </summary>
    public interface IParserFormatter
    {
        bool TryParse(ScpiStream stream, out object value);

        bool TryFormat(ScpiStream stream, object value);

        bool IsPreferredType(object value);

        object DefaultValue { get; }

        byte[] DefaultStreamValue { get; }
    }

    /// <summary>
    /// A connection that sends formatted SCPI messages and reads the responses.
    /// </summary>
    public interface IScpiConnection : IDisposable
    {
        int ConnectionTimeout { get; set; }

        bool OmitDefaultKeywords { get; set; }

        bool UseShortFormKeywords { get; set; }

        void Open();

        void Close();

        void ExecuteCommand(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            Queue<object> values, ScpiErrorInfo errorInfo, int timeout);

        void ExecuteQuery(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            IInstruction[] responseInstructions, Queue<object> values, ScpiErrorInfo errorInfo, int timeout);
    }

    public enum FormatType
    {
        DecimalNumeric,
        NR1Numeric,
        NR2Numeric,
        NR3Numeric,
        NonDecimalNumeric,
        HexNumeric,
        OctNumeric,
        BinNumeric,
        Character,
        String,
        Expression,
        ArbitraryBlock,
        DefiniteLengthBlock,
        IndefiniteLengthBlock,
        ArbitraryAscii
    }

    /// <summary>
    /// A SCPI data format with its enum, block element or suffix details.
    /// </summary>
    public class ScpiDataFormat
    {
        public ScpiDataFormat(FormatType type)
        {
            Type = type;
        }

        public ScpiDataFormat(FormatType type, EnumDefinition enumFormat)
            : this(type)
        {
            EnumFormat = enumFormat;
        }

        public ScpiDataFormat(FormatType type, ScpiBlockElementFormat elementFormat)
            : this(type)
        {
            ElementFormat = elementFormat;
        }

        public ScpiDataFormat(FormatType type, ScpiSuffixFormat suffixFormat)
            : this(type)
        {
            SuffixFormat = suffixFormat;
        }

        public FormatType Type { get; private set; }

        public EnumDefinition EnumFormat { get; private set; }

        public ScpiBlockElementFormat ElementFormat { get; private set; }

        public ScpiSuffixFormat SuffixFormat { get; private set; }
    }

    /// <summary>
    /// The element layout of a block; equal when format, type and separator are equal.
    /// </summary>
    public class ScpiBlockElementFormat : IEquatable<ScpiBlockElementFormat>
    {
        public ScpiBlockElementFormat(BlockElementFormat format, BlockElementType type, string seperator)
        {
            Format = format;
            Type = type;
            Seperator = seperator;
        }

        public BlockElementFormat Format { get; private set; }

        public BlockElementType Type { get; private set; }

        public string Seperator { get; private set; }

        public bool Equals(ScpiBlockElementFormat other)
        {
            return other != null && other.Format == Format && other.Type == Type && other.Seperator == Seperator;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ScpiBlockElementFormat);
        }

        public override int GetHashCode()
        {
            return Format.GetHashCode() ^ (Type.GetHashCode() << 8) ^ (Seperator == null ? 0 : Seperator.GetHashCode());
        }
    }

    public class ScpiSuffixFormat
    {
        public ScpiSuffixFormat(string defaultSuffix, ICollection<string> availableSuffixes)
        {
            DefaultSuffix = defaultSuffix;
            AvailableSuffixes = availableSuffixes;
        }

        public string DefaultSuffix { get; private set; }

        public ICollection<string> AvailableSuffixes { get; private set; }
    }

    public class ScpiTypeAndFormats
    {
        public ScpiTypeAndFormats(DataType type)
        {
            Type = type;
            Formats = new List<ScpiDataFormat>();
        }

        public DataType Type { get; private set; }

        public List<ScpiDataFormat> Formats { get; private set; }
    }

    /// <summary>
    /// Parser-formatters shared while a source is generated.
    /// </summary>
    public class ScpiPfCache
    {
        public ScpiPfCache()
        {
            NR1EnumCache = new Dictionary<DataType, IParserFormatter>();
        }

        public Dictionary<DataType, IParserFormatter> NR1EnumCache { get; private set; }
    }

    /// <summary>
    /// A growable byte buffer with a position, used to format SCPI messages and parse responses.
    /// Reading past the data gives '\n', the SCPI message terminator.
    /// </summary>
    public class ScpiStream
    {
        private byte[] _buffer;
        private long _length;

        public ScpiStream()
            : this(256)
        {
        }

        public ScpiStream(int capacity)
        {
            _buffer = new byte[capacity];
        }

        public byte[] Buffer
        {
            get { return _buffer; }
        }

        public long Position { get; set; }

        public long Length
        {
            get { return _length; }
        }

        public void Clear()
        {
            Position = 0;
            _length = 0;
        }

        public void SetLength(long length)
        {
            EnsureCapacity(length);
            _length = length;
        }

        /// <summary>
        /// Ensures that count bytes can be written at the current position.
        /// </summary>
        public void EnsureSpace(int count)
        {
            EnsureCapacity(Position + count);
        }

        private void EnsureCapacity(long capacity)
        {
            if (capacity <= _buffer.Length)
                return;
            long size = Math.Max(capacity, 2L * _buffer.Length);
            Array.Resize(ref _buffer, (int)size);
        }

        public void Append(byte b)
        {
            EnsureSpace(1);
            _buffer[Position++] = b;
            _length = Position;
        }

        public void Append(char c)
        {
            Append((byte)c);
        }

        public void Append(byte[] data)
        {
            Append(data, 0, data.Length);
        }

        public void Append(byte[] data, int offset, int count)
        {
            EnsureSpace(count);
            System.Buffer.BlockCopy(data, offset, _buffer, (int)Position, count);
            Position += count;
            _length = Position;
        }

        public void Append(string s)
        {
            if (s == null)
                return;
            Append(Encoding.ASCII.GetBytes(s));
        }

        public byte Peek()
        {
            return Position < _length ? _buffer[Position] : (byte)'\n';
        }

        public byte Read()
        {
            if (Position >= _length)
                return (byte)'\n';
            return _buffer[Position++];
        }

        public int Read(byte[] data, int offset, int count)
        {
            int n = (int)Math.Min(count, _length - Position);
            if (n <= 0)
                return 0;
            System.Buffer.BlockCopy(_buffer, (int)Position, data, offset, n);
            Position += n;
            return n;
        }

        /// <summary>
        /// Skips white space other than the message terminator.
        /// </summary>
        public void PopSpaces()
        {
            while (Position < _length)
            {
                byte b = _buffer[Position];
                if (b != ' ' && b != '\t' && b != '\r')
                    break;
                Position++;
            }
        }

        /// <summary>
        /// Consumes the expected character, after any white space.
        /// </summary>
        public void Pop(char c)
        {
            PopSpaces();
            if (Peek() != c)
                throw new FormatException(string.Format("Unexpected data in SCPI response; '{0}' expected", c == '\n' ? "\\n" : c.ToString()));
            Read();
        }
    }
}
