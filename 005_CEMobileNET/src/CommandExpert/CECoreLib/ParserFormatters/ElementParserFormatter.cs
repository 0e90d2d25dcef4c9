/*
 * Converts single fixed-size elements of a binary block between bytes and values. The abstract
 * generic base exposes an element size plus parse and format methods over a byte array. The static
 * class holds one shared instance per type, each a private Element that wraps a size and two
 * delegates. Multi-byte types go through BitConverter and so use the machine's byte order; no
 * bytes are swapped here.
 */
using System;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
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

        /// <summary>
        /// Reads from index 0; the array must hold at least ElementSize bytes, for example 4 for
        /// _int32, or the read throws.
        /// </summary>
        public abstract T ParseElement(byte[] bytes);

        /// <summary>
        /// Writes ElementSize bytes from index 0 into the caller's array and leaves any later bytes
        /// unchanged.
        /// </summary>
        public abstract void FormatElement(T value, byte[] bytes);
    }

    public static class ElementParserFormatter
    {
        /// <summary>
        /// Single-byte types need no byte order; the value is only cast, so sbyte -1 is stored as
        /// byte 255.
        /// </summary>
        public static readonly ElementParserFormatter<sbyte> _int8 = new Element<sbyte>(1, b => (sbyte)b[0], (v, b) => b[0] = (byte)v);
        /// <summary>
        /// GetBytes allocates a fresh array that is then copied in; short 258 gives bytes 2, 1 on a
        /// little-endian machine.
        /// </summary>
        public static readonly ElementParserFormatter<short> _int16 = new Element<short>(2, b => BitConverter.ToInt16(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<int> _int32 = new Element<int>(4, b => BitConverter.ToInt32(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<long> _int64 = new Element<long>(8, b => BitConverter.ToInt64(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<byte> _uint8 = new Element<byte>(1, b => b[0], (v, b) => b[0] = v);
        public static readonly ElementParserFormatter<ushort> _uint16 = new Element<ushort>(2, b => BitConverter.ToUInt16(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<uint> _uint32 = new Element<uint>(4, b => BitConverter.ToUInt32(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<ulong> _uint64 = new Element<ulong>(8, b => BitConverter.ToUInt64(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<float> _real32 = new Element<float>(4, b => BitConverter.ToSingle(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        public static readonly ElementParserFormatter<double> _real64 = new Element<double>(8, b => BitConverter.ToDouble(b, 0), (v, b) => BitConverter.GetBytes(v).CopyTo(b, 0));
        /// <summary>
        /// Any nonzero byte parses as true; true is written as 1 and false as 0.
        /// </summary>
        public static readonly ElementParserFormatter<bool> _bool = new Element<bool>(1, b => b[0] != 0, (v, b) => b[0] = (byte)(v ? 1 : 0));

        /// <summary>
        /// Lets each shared instance be built from a size and two lambdas rather than from a
        /// subclass per type.
        /// </summary>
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
}
