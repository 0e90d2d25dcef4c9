/*
 * Holds SCPI message bytes in one array that grows on demand, with a single Position shared by
 * writing and reading. Append calls write at Position, move it forward and set Length to the new
 * Position. Read, Peek and the Pop helpers walk the same bytes, so Position must be set back
 * before parsing what was written.
 */
using System;
using System.Text;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// A growable byte buffer with a position, used to format SCPI messages and parse responses.
    /// Reading past the data gives '\n', the SCPI message terminator.
    /// </summary>
    public class ScpiStream
    {
        /// <summary>
        /// Capacity may exceed Length; only the first Length bytes are data.
        /// </summary>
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

        /// <summary>
        /// Keeps the allocated array, so a reused stream does not have to grow again.
        /// </summary>
        public void Clear()
        {
            Position = 0;
            _length = 0;
        }

        /// <summary>
        /// Bytes between the old and new length are not cleared; whatever the array held there
        /// becomes data.
        /// </summary>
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
            // Grows to at least double: a 256-byte buffer that needs 300 becomes 512, and one that
            // needs 1200 becomes 1200.
            long size = Math.Max(capacity, 2L * _buffer.Length);
            Array.Resize(ref _buffer, (int)size);
        }

        public void Append(byte b)
        {
            EnsureSpace(1);
            _buffer[Position++] = b;
            // Length follows the write position, so appending after moving Position back drops the
            // bytes beyond it.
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
            // Encoding.ASCII turns any non-ASCII character into '?'.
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
            // At or past the end the difference is zero or negative, and nothing is copied.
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
                // '\n' is not skipped, so the terminator stays visible to Pop('\n').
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
            // At the end of the data Peek gives '\n', so Pop('\n') succeeds there without
            // consuming a byte.
            PopSpaces();
            if (Peek() != c)
                throw new FormatException(string.Format("Unexpected data in SCPI response; '{0}' expected", c == '\n' ? "\\n" : c.ToString()));
            Read();
        }
    }
}
