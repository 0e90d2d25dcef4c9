using System;
using System.Text;
using System.Collections.Generic;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    /// <summary>
    /// Chooses a parser formatter for "#0" indefinite-length blocks. There is one shared instance
    /// per element type and rank, and every caller gets that same instance, so the formatters keep
    /// no per-call state and allocate their buffers inside each call.
    /// </summary>
    public class IndefiniteLengthBlockParserFormatter
    {
        static readonly ArrayFormatter1D<sbyte>     _int8_1d = new ArrayFormatter1D<sbyte>(ElementParserFormatter._int8);
        static readonly ArrayFormatter1D<short>     _int16_1d = new ArrayFormatter1D<short>(ElementParserFormatter._int16);
        static readonly ArrayFormatter1D<int>       _int32_1d = new ArrayFormatter1D<int>(ElementParserFormatter._int32);
        static readonly ArrayFormatter1D<long>      _int64_1d = new ArrayFormatter1D<long>(ElementParserFormatter._int64);
        static readonly ArrayFormatter1D<byte>      _uint8_1d = new ArrayFormatter1D<byte>(ElementParserFormatter._uint8);
        static readonly ArrayFormatter1D<ushort>    _uint16_1d = new ArrayFormatter1D<ushort>(ElementParserFormatter._uint16);
        static readonly ArrayFormatter1D<uint>      _uint32_1d = new ArrayFormatter1D<uint>(ElementParserFormatter._uint32);
        static readonly ArrayFormatter1D<ulong>     _uint64_1d = new ArrayFormatter1D<ulong>(ElementParserFormatter._uint64);
        static readonly ArrayFormatter1D<float>     _real32_1d = new ArrayFormatter1D<float>(ElementParserFormatter._real32);
        static readonly ArrayFormatter1D<double>    _real64_1d = new ArrayFormatter1D<double>(ElementParserFormatter._real64);
        static readonly ArrayFormatter1D<bool>      _bool_1d = new ArrayFormatter1D<bool>(ElementParserFormatter._bool);

        static readonly ArrayFormatter2D<sbyte>     _int8_2d = new ArrayFormatter2D<sbyte>(ElementParserFormatter._int8);
        static readonly ArrayFormatter2D<short>     _int16_2d = new ArrayFormatter2D<short>(ElementParserFormatter._int16);
        static readonly ArrayFormatter2D<int>       _int32_2d = new ArrayFormatter2D<int>(ElementParserFormatter._int32);
        static readonly ArrayFormatter2D<long>      _int64_2d = new ArrayFormatter2D<long>(ElementParserFormatter._int64);
        static readonly ArrayFormatter2D<byte>      _uint8_2d = new ArrayFormatter2D<byte>(ElementParserFormatter._uint8);
        static readonly ArrayFormatter2D<ushort>    _uint16_2d = new ArrayFormatter2D<ushort>(ElementParserFormatter._uint16);
        static readonly ArrayFormatter2D<uint>      _uint32_2d = new ArrayFormatter2D<uint>(ElementParserFormatter._uint32);
        static readonly ArrayFormatter2D<ulong>     _uint64_2d = new ArrayFormatter2D<ulong>(ElementParserFormatter._uint64);
        static readonly ArrayFormatter2D<float>     _real32_2d = new ArrayFormatter2D<float>(ElementParserFormatter._real32);
        static readonly ArrayFormatter2D<double>    _real64_2d = new ArrayFormatter2D<double>(ElementParserFormatter._real64);
        static readonly ArrayFormatter2D<bool>      _bool_2d = new ArrayFormatter2D<bool>(ElementParserFormatter._bool);

        static readonly StringFormatter _string = new StringFormatter();

        /// <summary>
        /// Provides a default parser formatter in case the command doesn't enumerate the possible data type
        /// </summary>
        /// <returns>A parser formatter</returns>
        public static IParserFormatter GetDefaultParserFormatter()
        {
            // Types that list no data type fall back to a UInt8 array, so any block payload can
            // still be read.
            return _uint8_1d;
        }

        /// <summary>
        /// Creates a parser formatter
        /// </summary>
        /// <param name="type">The data type</param>
        /// <returns>A parser formatter</returns>
        public static IParserFormatter GetParserFormatter(DataType type, ScpiDataFormat format)
        {
            // Only rank-1 or rank-2 arrays of a scalar element, and scalar strings, are
            // recognised. Any other type, including an array whose base type is not in a switch,
            // falls through to null, so callers must handle a null result.
            var arrayType = type as ArrayType;
            if (arrayType != null)
            {
                // Handle 1D arrays
                if (arrayType.Dimensions == 1)
                {
                    var scalarType = arrayType.ElementType as ScalarType;
                    if (scalarType == null)
                    {
                        // A non-scalar element type aborts loading here instead of returning null.
                        throw new SourceLoadException("Unknown array type.");
                    }

                    switch (scalarType.BaseType)
                    {
                        case BaseType.Int8: return _int8_1d;
                        case BaseType.Int16: return _int16_1d;
                        case BaseType.Int32: return _int32_1d;
                        case BaseType.Int64: return _int64_1d;
                        case BaseType.UInt8: return _uint8_1d;
                        case BaseType.UInt16: return _uint16_1d;
                        case BaseType.UInt32: return _uint32_1d;
                        case BaseType.UInt64: return _uint64_1d;
                        case BaseType.Real32: return _real32_1d;
                        case BaseType.Real64: return _real64_1d;
                        case BaseType.Bool: return _bool_1d;
                    }
                }

                // Handle 2D arrays
                if (arrayType.Dimensions == 2)
                {
                    var scalarType = arrayType.ElementType as ScalarType;
                    if (scalarType == null)
                    {
                        throw new SourceLoadException("Unknown array type.");
                    }

                    switch (scalarType.BaseType)
                    {
                        case BaseType.Int8: return _int8_2d;
                        case BaseType.Int16: return _int16_2d;
                        case BaseType.Int32: return _int32_2d;
                        case BaseType.Int64: return _int64_2d;
                        case BaseType.UInt8: return _uint8_2d;
                        case BaseType.UInt16: return _uint16_2d;
                        case BaseType.UInt32: return _uint32_2d;
                        case BaseType.UInt64: return _uint64_2d;
                        case BaseType.Real32: return _real32_2d;
                        case BaseType.Real64: return _real64_2d;
                        case BaseType.Bool: return _bool_2d;
                    }
                }
            }

            // Handle strings
            var stringType = type as ScalarType;
            if (stringType != null && stringType.BaseType == BaseType.String)
            {
                return _string;
            }

            return null;
        }

        /// <summary>
        /// Reads and writes "#0" followed by packed elements of ElementSize bytes each. There is no
        /// length prefix, so the block ends where the data ends.
        /// </summary>
        class ArrayFormatter1D<T> : IBinaryParserFormatter
        {
            private ElementParserFormatter<T> _elementPF;

            readonly static T[] _defaultValue = new T[0];

            /// <summary>
            /// Create a 1D array parser formatter
            /// </summary>
            public ArrayFormatter1D(ElementParserFormatter<T> elementPF)
            {
                this._elementPF = elementPF;
            }

            /// <summary>
            /// Parses incoming stream data into a usable data object
            /// </summary>
            /// <param name="stream">The stream of incoming data to parse</param>
            /// <param name="value">The value object to contain the parsed data</param>
            /// <returns>True if the parser understood the data</returns>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // On rejection the value stays null here, whereas the 2D and string formatters
                // return their default value.
                value = null;

                if (stream.Peek() != '#')
                {
                    return false;
                }
                stream.Read();

                // Only the indefinite form "#0" is accepted. By this point the '#' has already
                // been consumed from the stream.
                if (stream.Peek() != '0')
                {
                    return false;
                }
                stream.Read();

                var elements = new List<T>();

                // The same buffer is overwritten for every element.
                byte[] data = new byte[this._elementPF.ElementSize];

                // The last one is \n that must be excluded
                if (stream.Buffer[stream.Length - 1] == '\n')
                {
                    // Elements are read up to the byte before the trailing newline. For example,
                    // with Length 11 ("#0", 8 data bytes, "\n") and 4-byte elements, reads at
                    // positions 2 and 6 give two elements and stop at 10.
                    while (stream.Position < stream.Length - 1)
                    {
                        stream.Read(data, 0, data.Length);
                        elements.Add(_elementPF.ParseElement(data));
                    }
                }
                else
                {
                    // When the buffer does not end in a newline, reading stops at the first
                    // element boundary whose byte is '\n'. That byte is left in the stream.
                    while (stream.Peek() != '\n')
                    {
                         stream.Read(data, 0, data.Length);
                        elements.Add(_elementPF.ParseElement(data));
                    }
                }
                    
                // An empty payload ("#0\n") gives a zero-length array, not null.
                value = elements.ToArray();
                return true;
            }

            /// <summary>
            /// Handles the formatting into a stream of data from a given value.
            /// </summary>
            /// <param name="stream">A stream of data</param>
            /// <param name="value">The value to convert into stream data</param>
            /// <returns>True if the stream was created, false otherwise</returns>
            public bool TryFormat(ScpiStream stream, object value)
            {
                // Only an exact T[] is accepted, and nothing is written on rejection. For example,
                // an int[] passed to the Int16 formatter returns false.
                if (!(value is T[])) { return false; }
                T[] array = (T[])value;
                // The block ends after the last element; no newline is written here, although
                // DefaultStreamValue includes one.
                stream.Append('#');
                stream.Append('0');

                byte[] data = new byte[_elementPF.ElementSize];
                for (int row = 0; row < array.Length; row++)
                {
                    _elementPF.FormatElement(array[row], data);
                    stream.Append(data);
                }
                return true;
            }

            /// <summary>
            /// Determines if a value is the preferred data type
            /// </summary>
            public bool IsPreferredType(object value)
            {
                return (value as T[]) != null;
            }

            public object DefaultValue
            {
                get { return _defaultValue; }
            }

            public byte[] DefaultStreamValue
            {
                // GetBytes returns a new array on every access, so callers may modify it freely.
                get { return System.Text.Encoding.ASCII.GetBytes("#0\n"); }
            }
        }

        /// <summary>
        /// Same wire form as the 1D formatter, but the elements alternate between row 0 and row 1
        /// of each column.
        /// </summary>
        class ArrayFormatter2D<T> : IBinaryParserFormatter
        {
            ElementParserFormatter<T> _elementPF;

            readonly static T[,] _defaultValue = new T[0,0];

            /// <summary>
            /// Create a 2D array parser formatter
            /// </summary>
            public ArrayFormatter2D(ElementParserFormatter<T> elementPF)
            {
                this._elementPF = elementPF;
            }

            /// <summary>
            /// Parses incoming stream data into a usable data object
            /// </summary>
            /// <param name="stream">The stream of incoming data to parse</param>
            /// <param name="value">The value object to contain the parsed data</param>
            /// <returns>True if the parser understood the data</returns>
            public bool TryParse(ScpiStream stream, out object value)
            {
                // Starts as the shared empty 0x0 array, so even a failed parse yields a non-null
                // value.
                value = DefaultValue;

                if (stream.Peek() != '#')
                {
                    return false;
                }

                stream.Read();

                // Unlike the 1D parser, the second header byte is consumed even when it is not
                // '0'.
                if (stream.Read() != '0')
                {
                    return false;
                }

                byte[] data = new byte[this._elementPF.ElementSize];
                List<T> elements = new List<T>();
                // The last one is \n that must be excluded
                long end = stream.Length;
                // A trailing newline is excluded by shortening the end; without one, the rest of
                // the buffer is all data.
                if (stream.Buffer[end - 1] == '\n')
                {
                    end--;
                }
                while (stream.Position < end)
                {
                    stream.Read(data, 0, data.Length);
                    elements.Add(_elementPF.ParseElement(data));
                }

                // Elements are paired into two rows. For example, 5 elements give a 2x2 array from
                // elements 0 to 3, and the fifth is not stored.
                T[,] array = new T[2, elements.Count / 2];
                for (int i = 0; 2 * i + 1 < elements.Count; i++)
                {
                    array[0, i] = elements[2 * i];
                    array[1, i] = elements[2 * i + 1];
                }

                value = array;
                return true;
            }

            /// <summary>
            /// Handles the formatting into a stream of data from a given value.
            /// </summary>
            /// <param name="stream">A stream of data</param>
            /// <param name="value">The value to convert into stream data</param>
            /// <returns>True if the stream was created, false otherwise</returns>
            public bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is T[,])) { return false; }
                T[,] array = (T[,])value;

                byte[] data = new byte[_elementPF.ElementSize];
                stream.Append('#');
                stream.Append('0');
                // Written column by column. For a 2x3 array the order is
                // [0,0],[1,0],[0,1],[1,1],[0,2],[1,2]. Any rows beyond the first two are not
                // written, and an array with columns must have at least two rows or array[1, col]
                // throws.
                for (int col = 0; col < array.GetLength(1); col++)
                {
                    _elementPF.FormatElement(array[0, col], data);
                    stream.Append(data);
                    _elementPF.FormatElement(array[1, col], data);
                    stream.Append(data);
                }

                return true;
            }

            /// <summary>
            /// Determines if a value is the preferred data type
            /// </summary>
            public bool IsPreferredType(object value)
            {
                return (value as T[,]) != null;
            }

            public object DefaultValue
            {
                get { return _defaultValue; }
            }

            public byte[] DefaultStreamValue
            {
                get { return System.Text.Encoding.ASCII.GetBytes("#0\n"); }
            }
        }

      
        /// <summary>
        /// Treats the payload of a "#0" block as text running up to the newline.
        /// </summary>
        class StringFormatter : IBinaryParserFormatter
        {
            public StringFormatter()
            {
            }

            /// <summary>
            /// Parses incoming stream data into a usable data object
            /// </summary>
            /// <param name="stream">The stream of incoming data to parse</param>
            /// <param name="value">The value object to contain the parsed data</param>
            /// <returns>True if the parser understood the data</returns>
            public bool TryParse(ScpiStream stream, out object value)
            {
                StringBuilder builder = new StringBuilder();
                value = this.DefaultValue;

                // Get header
                if (stream.Peek() != '#')
                {
                    return false;
                }
                stream.Read();

                // Make sure it's 0
                if (stream.Read() != '0')
                {
                    return false;
                }

                // Get string
                while (stream.Peek() != '\n')
                {
                    // Each byte becomes one char by a direct cast, giving U+0000 to U+00FF with no
                    // UTF-8 decoding. The terminating '\n' is only peeked, so it stays in the
                    // stream.
                    builder.Append((char)stream.Read());
                }

                value = builder.ToString();
                return true;
            }

            /// <summary>
            /// Handles the formatting into a stream of data from a given value.
            /// </summary>
            /// <param name="stream">A stream of data</param>
            /// <param name="value">The value to convert into stream data</param>
            /// <returns>True if the stream was created, false otherwise</returns>
            public bool TryFormat(ScpiStream stream, object value)
            {
                if (!(value is string)) { return false; }

                string str = (string)value;
                stream.Append('#');
                stream.Append('0');
                // No newline is written after the text.
                stream.Append(str);

                return true;
            }

            /// <summary>
            /// Returns true if the specified value is the preferred type
            /// </summary>
            /// <param name="value">The value to check</param>
            /// <returns>True if it is the preferred type</returns>
            public bool IsPreferredType(object value)
            {
                return (value as string) != null;
            }

            /// <summary>
            /// Gets the value to use when it wasn't possible to translate the stream
            /// </summary>
            public object DefaultValue
            {
                // A failed parse yields an empty string, never null.
                get { return string.Empty; }
            }

            public byte[] DefaultStreamValue
            {
                get { return System.Text.Encoding.ASCII.GetBytes("#0\n"); }
            }
        }
        
    }

 
}
