/*
 * Reads and writes SCPI definite-length blocks: a '#', one digit n, then n decimal digits giving
 * the payload's byte count, then the payload itself. GetParserFormatter picks a formatter from the
 * declared data type and block element format. Scalar strings and binary arrays get shared static
 * instances, while text-delimited arrays get a new formatter that keeps its separator. Every
 * TryParse reads the header the same way and calls ValidateBlockLength before touching the
 * payload. Every TryFormat works out the byte count first, then writes the header and the payload.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
  /// <summary>
  /// A binary formatter that uses the SCPI definite length block format.
  /// #<digit(s) of byte count><binary data>
  /// </summary>
  public class DefiniteLengthBlockParserFormatter
  {
    /// <summary>
    /// Returns the shared ByteArrayFormatter, the same instance GetParserFormatter hands out when
    /// the element format is absent or Undefined, so byte[] values pass through without element
    /// conversion.
    /// </summary>
    public static IParserFormatter GetDefaultParserFormatter()
    {
      return _uint8_1d;
    }

    /// <summary>
    /// A scalar string maps to the shared StringFormatter, and any other scalar, or a type that is
    /// neither scalar nor array, gives null. For arrays, a null element format means plain bytes;
    /// otherwise the element encoding selects a factory. An encoding with no case here leaves the
    /// switch and also reaches the final null, so callers must treat null as "no block formatter
    /// for this type".
    /// </summary>
    public static IParserFormatter GetParserFormatter(DataType type, ScpiDataFormat format)
    {
      // The `as` casts give null for other DataType kinds, so each shape can be tested in turn
      // without an exception.
      ScalarType scalarType = type as ScalarType;
      if (scalarType != null && scalarType.BaseType == BaseType.String)
      {
        return _string;
      }
      ArrayType arrayType = type as ArrayType;
      if (arrayType != null)
      {        
        // Format is read only when an element format exists, so a missing one never reaches the
        // switch.
        if (format.ElementFormat != null)
        {
          switch (format.ElementFormat.Format)
          {
            // Undefined encoding ignores the array's element type and treats the payload as raw
            // bytes.
            case BlockElementFormat.Undefined:
              return _uint8_1d;
            case BlockElementFormat.Ascii:
              return CreateAscii(arrayType, format.ElementFormat);
            case BlockElementFormat.BinaryLittleEndian:
              return CreateBinaryLittleEndian(arrayType, format.ElementFormat);
            case BlockElementFormat.BinaryBigEndian:
              return CreateBinaryBigEndian(arrayType, format.ElementFormat);                 
            case BlockElementFormat.BcdLittleEndian:
              return CreateBcdLittleEndian(arrayType, format.ElementFormat);
            case BlockElementFormat.BcdBigEndian:
              return CreateBcdBigEndian(arrayType, format.ElementFormat);
          }
        }
        else
        {
          // simple byte array.
          return _uint8_1d;
        }
      }
      // Reached for non-string scalars, non-array types and element encodings the switch does not
      // list.
      return null;
    }

    /// <summary>
    /// Builds a text-delimited array formatter. It is created per call because it stores the
    /// element format and its separator, unlike the shared binary instances. The array's dimension
    /// count is not consulted, so every array is handled here as a flat list of elements.
    /// </summary>
    private static IParserFormatter CreateAscii(ArrayType type, ScpiBlockElementFormat elementFormat)
    {
      // Only scalar element types are accepted; any other element type stops source loading with
      // SourceLoadException.
      ScalarType elementType = type.ElementType as ScalarType;
      if (elementType == null)
      {
        throw new SourceLoadException("Unknown array type.");
      }

      switch (elementType.BaseType)
      {
        case BaseType.Bool:     return new AsciiArrayFormatter<bool>(elementType.BaseType, elementFormat);
        case BaseType.Int8:     return new AsciiArrayFormatter<SByte>(elementType.BaseType, elementFormat);
        case BaseType.Int16:    return new AsciiArrayFormatter<Int16>(elementType.BaseType, elementFormat);
        case BaseType.Int32:    return new AsciiArrayFormatter<Int32>(elementType.BaseType, elementFormat);
        case BaseType.Int64:    return new AsciiArrayFormatter<Int64>(elementType.BaseType, elementFormat);
        case BaseType.Real32:   return new AsciiArrayFormatter<float>(elementType.BaseType, elementFormat);
        case BaseType.Real64:   return new AsciiArrayFormatter<double>(elementType.BaseType, elementFormat);
        // String elements get StringArrayFormatter, which keeps each element as text instead of
        // parsing it into a base type.
        case BaseType.String:   return new StringArrayFormatter(elementFormat);
        case BaseType.UInt8:    return new AsciiArrayFormatter<Byte>(elementType.BaseType, elementFormat);
        case BaseType.UInt16:   return new AsciiArrayFormatter<UInt16>(elementType.BaseType, elementFormat);
        case BaseType.UInt32:   return new AsciiArrayFormatter<UInt32>(elementType.BaseType, elementFormat);
        case BaseType.UInt64:   return new AsciiArrayFormatter<UInt64>(elementType.BaseType, elementFormat);
        // A base type with no case gives null, which GetParserFormatter passes straight back to
        // its caller.
        default:                return null;
      }
    }

    /// <summary>
    /// Maps one- and two-dimensional arrays to the shared formatter for their base type, and these
    /// formatters pass element bytes to and from ElementParserFormatter without reversal. Any other
    /// dimension count, or a base type with no case (String included for two dimensions), falls
    /// through to null.
    /// </summary>
    private static IParserFormatter CreateBinaryLittleEndian(ArrayType type, ScpiBlockElementFormat elementFormat)
    {
      if (type.Dimensions == 1)
      {
        ScalarType elementType = type.ElementType as ScalarType;
        if (elementType == null)
        {
          throw new SourceLoadException("Unknown array type.");
        }

        switch (elementType.BaseType)
        {
          case BaseType.Int8: return _int8_1d;
          case BaseType.Int16: return _int16_1d;
          case BaseType.Int32: return _int32_1d;
          case BaseType.Int64: return _int64_1d;
          // UInt8 maps to the byte formatter rather than an element-wise one, so a one-dimensional
          // byte array is copied as a single run of bytes.
          case BaseType.UInt8: return _uint8_1d;
          case BaseType.UInt16: return _uint16_1d;
          case BaseType.UInt32: return _uint32_1d;
          case BaseType.UInt64: return _uint64_1d;
          case BaseType.Real32: return _real32_1d;
          case BaseType.Real64: return _real64_1d;
          case BaseType.Bool: return _bool_1d;
          // String elements are still handled as separator-delimited text inside the block. A new
          // instance is made because it holds the element format.
          case BaseType.String: return new StringArrayFormatter(elementFormat);
        }
      }
      else if (type.Dimensions == 2)
      {
        ScalarType elementType = type.ElementType as ScalarType;
        if (elementType == null)
        {
          throw new SourceLoadException("Unknown array type.");
        }

        switch (elementType.BaseType)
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
      return null;
    }

    /// <summary>
    /// Makes the same choice as CreateBinaryLittleEndian, but each returned formatter reverses
    /// every element's bytes on read and on write. Unlike the little-endian factory, UInt8 also
    /// gets an element-wise formatter here.
    /// </summary>
    private static IParserFormatter CreateBinaryBigEndian(ArrayType type, ScpiBlockElementFormat elementFormat)
    {
      if (type.Dimensions == 1)
      {
        ScalarType elementType = type.ElementType as ScalarType;
        if (elementType == null)
        {
          throw new SourceLoadException("Unknown array type.");
        }

        switch (elementType.BaseType)
        {
          case BaseType.Int8: return _int8_1d_bigEndian;
          case BaseType.Int16: return _int16_1d_bigEndian;
          case BaseType.Int32: return _int32_1d_bigEndian;
          case BaseType.Int64: return _int64_1d_bigEndian;
          case BaseType.UInt8: return _uint8_1d_bigEndian;
          case BaseType.UInt16: return _uint16_1d_bigEndian;
          case BaseType.UInt32: return _uint32_1d_bigEndian;
          case BaseType.UInt64: return _uint64_1d_bigEndian;
          case BaseType.Real32: return _real32_1d_bigEndian;
          case BaseType.Real64: return _real64_1d_bigEndian;
          case BaseType.Bool: return _bool_1d_bigEndian;
          case BaseType.String: return new StringArrayFormatter(elementFormat);
        }
      }
      else if (type.Dimensions == 2)
      {
        ScalarType elementType = type.ElementType as ScalarType;
        if (elementType == null)
        {
          throw new SourceLoadException("Unknown array type.");
        }

        switch (elementType.BaseType)
        {
          case BaseType.Int8: return _int8_2d_bigEndian;
          case BaseType.Int16: return _int16_2d_bigEndian;
          case BaseType.Int32: return _int32_2d_bigEndian;
          case BaseType.Int64: return _int64_2d_bigEndian;
          case BaseType.UInt8: return _uint8_2d_bigEndian;
          case BaseType.UInt16: return _uint16_2d_bigEndian;
          case BaseType.UInt32: return _uint32_2d_bigEndian;
          case BaseType.UInt64: return _uint64_2d_bigEndian;
          case BaseType.Real32: return _real32_2d_bigEndian;
          case BaseType.Real64: return _real64_2d_bigEndian;
          case BaseType.Bool: return _bool_2d_bigEndian;
        }
      }
      return null;
    }

    private static IParserFormatter CreateBcdLittleEndian(ArrayType type, ScpiBlockElementFormat elementFormat)
    {
      return null;
    }

    private static IParserFormatter CreateBcdBigEndian(ArrayType type, ScpiBlockElementFormat elementFormat)
    {
      return null;
    }

    /// <summary>
    /// Used by every TryParse after the header has been read, before anything is allocated or
    /// copied.
    /// </summary>
    private static void ValidateBlockLength(ScpiStream stream, int count)
    {
      // Rejects a count that is negative or larger than the bytes left after the current position.
      // Example: a 100-byte buffer positioned at 7 leaves 93 bytes, so a count of 94 throws. A
      // count can come out negative, for example when Int32.Parse accepts "-5" from a header with
      // two count digits.
      if (count < 0 || count > stream.Buffer.Length - stream.Position)
      {
        throw new FormatException("Block length exceeds the available data.");
      }
    }

    #region //static instances

    /// <summary>
    /// These formatters keep only an element formatter reference in their fields and no per-call
    /// state, so one static instance serves every request for its type and byte order.
    /// </summary>
    private static readonly ArrayFormatter1D<SByte> _int8_1d     = new ArrayFormatter1D<SByte>(ElementParserFormatter._int8);
    private static readonly ArrayFormatter1D<Int16> _int16_1d    = new ArrayFormatter1D<Int16>(ElementParserFormatter._int16);
    private static readonly ArrayFormatter1D<Int32> _int32_1d    = new ArrayFormatter1D<Int32>(ElementParserFormatter._int32);
    private static readonly ArrayFormatter1D<Int64> _int64_1d    = new ArrayFormatter1D<Int64>(ElementParserFormatter._int64);
    /// <summary>
    /// The one-dimensional byte case is a ByteArrayFormatter, not ArrayFormatter1D&lt;byte&gt;. The
    /// 2D and big-endian byte cases below use the element-wise classes.
    /// </summary>
    private static readonly ByteArrayFormatter      _uint8_1d    = new ByteArrayFormatter();
    private static readonly ArrayFormatter1D<UInt16> _uint16_1d  = new ArrayFormatter1D<UInt16>(ElementParserFormatter._uint16);
    private static readonly ArrayFormatter1D<UInt32> _uint32_1d  = new ArrayFormatter1D<UInt32>(ElementParserFormatter._uint32);
    private static readonly ArrayFormatter1D<UInt64> _uint64_1d  = new ArrayFormatter1D<UInt64>(ElementParserFormatter._uint64);
    private static readonly ArrayFormatter1D<float> _real32_1d   = new ArrayFormatter1D<float>(ElementParserFormatter._real32);
    private static readonly ArrayFormatter1D<double> _real64_1d  = new ArrayFormatter1D<double>(ElementParserFormatter._real64);
    private static readonly ArrayFormatter1D<bool> _bool_1d      = new ArrayFormatter1D<bool>(ElementParserFormatter._bool);

    /// <summary>
    /// Two-dimensional little-endian instances, one per base type, all sharing the interleaved
    /// two-row layout of ArrayFormatter2D.
    /// </summary>
    private static readonly ArrayFormatter2D<SByte> _int8_2d    = new ArrayFormatter2D<SByte>(ElementParserFormatter._int8);
    private static readonly ArrayFormatter2D<Int16> _int16_2d   = new ArrayFormatter2D<Int16>(ElementParserFormatter._int16);
    private static readonly ArrayFormatter2D<Int32> _int32_2d   = new ArrayFormatter2D<Int32>(ElementParserFormatter._int32);
    private static readonly ArrayFormatter2D<Int64> _int64_2d   = new ArrayFormatter2D<Int64>(ElementParserFormatter._int64);
    private static readonly ArrayFormatter2D<byte> _uint8_2d    = new ArrayFormatter2D<byte>(ElementParserFormatter._uint8);
    private static readonly ArrayFormatter2D<UInt16> _uint16_2d = new ArrayFormatter2D<UInt16>(ElementParserFormatter._uint16);
    private static readonly ArrayFormatter2D<UInt32> _uint32_2d = new ArrayFormatter2D<UInt32>(ElementParserFormatter._uint32);
    private static readonly ArrayFormatter2D<UInt64> _uint64_2d = new ArrayFormatter2D<UInt64>(ElementParserFormatter._uint64);
    private static readonly ArrayFormatter2D<float> _real32_2d  = new ArrayFormatter2D<float>(ElementParserFormatter._real32);
    private static readonly ArrayFormatter2D<double> _real64_2d = new ArrayFormatter2D<double>(ElementParserFormatter._real64);
    private static readonly ArrayFormatter2D<bool> _bool_2d     = new ArrayFormatter2D<bool>(ElementParserFormatter._bool);

    /// <summary>
    /// One shared instance for scalar strings; StringFormatter has no fields.
    /// </summary>
    private static readonly StringFormatter _string     = new StringFormatter();

    /// <summary>
    /// Big-endian one-dimensional instances; they reuse the same element formatters as the
    /// little-endian set and differ only in byte reversal.
    /// </summary>
    private static readonly ArrayFormatter1DBigEndian<SByte> _int8_1d_bigEndian  = new ArrayFormatter1DBigEndian<SByte>(ElementParserFormatter._int8);
    private static readonly ArrayFormatter1DBigEndian<Int16> _int16_1d_bigEndian = new ArrayFormatter1DBigEndian<Int16>(ElementParserFormatter._int16);
    private static readonly ArrayFormatter1DBigEndian<Int32> _int32_1d_bigEndian = new ArrayFormatter1DBigEndian<Int32>(ElementParserFormatter._int32);
    private static readonly ArrayFormatter1DBigEndian<Int64> _int64_1d_bigEndian = new ArrayFormatter1DBigEndian<Int64>(ElementParserFormatter._int64);
    private static readonly ArrayFormatter1DBigEndian<byte> _uint8_1d_bigEndian = new ArrayFormatter1DBigEndian<byte>(ElementParserFormatter._uint8);
    private static readonly ArrayFormatter1DBigEndian<UInt16> _uint16_1d_bigEndian = new ArrayFormatter1DBigEndian<UInt16>(ElementParserFormatter._uint16);
    private static readonly ArrayFormatter1DBigEndian<UInt32> _uint32_1d_bigEndian = new ArrayFormatter1DBigEndian<UInt32>(ElementParserFormatter._uint32);
    private static readonly ArrayFormatter1DBigEndian<UInt64> _uint64_1d_bigEndian = new ArrayFormatter1DBigEndian<UInt64>(ElementParserFormatter._uint64);
    private static readonly ArrayFormatter1DBigEndian<float> _real32_1d_bigEndian = new ArrayFormatter1DBigEndian<float>(ElementParserFormatter._real32);
    private static readonly ArrayFormatter1DBigEndian<double> _real64_1d_bigEndian = new ArrayFormatter1DBigEndian<double>(ElementParserFormatter._real64);
    private static readonly ArrayFormatter1DBigEndian<bool> _bool_1d_bigEndian = new ArrayFormatter1DBigEndian<bool>(ElementParserFormatter._bool);

    /// <summary>
    /// Big-endian two-dimensional instances with the same interleaved layout as ArrayFormatter2D.
    /// </summary>
    private static readonly ArrayFormatter2DBigEndian<SByte> _int8_2d_bigEndian = new ArrayFormatter2DBigEndian<SByte>(ElementParserFormatter._int8);
    private static readonly ArrayFormatter2DBigEndian<Int16> _int16_2d_bigEndian = new ArrayFormatter2DBigEndian<Int16>(ElementParserFormatter._int16);
    private static readonly ArrayFormatter2DBigEndian<Int32> _int32_2d_bigEndian = new ArrayFormatter2DBigEndian<Int32>(ElementParserFormatter._int32);
    private static readonly ArrayFormatter2DBigEndian<Int64> _int64_2d_bigEndian = new ArrayFormatter2DBigEndian<Int64>(ElementParserFormatter._int64);
    private static readonly ArrayFormatter2DBigEndian<byte> _uint8_2d_bigEndian = new ArrayFormatter2DBigEndian<byte>(ElementParserFormatter._uint8);
    private static readonly ArrayFormatter2DBigEndian<UInt16> _uint16_2d_bigEndian = new ArrayFormatter2DBigEndian<UInt16>(ElementParserFormatter._uint16);
    private static readonly ArrayFormatter2DBigEndian<UInt32> _uint32_2d_bigEndian = new ArrayFormatter2DBigEndian<UInt32>(ElementParserFormatter._uint32);
    private static readonly ArrayFormatter2DBigEndian<UInt64> _uint64_2d_bigEndian = new ArrayFormatter2DBigEndian<UInt64>(ElementParserFormatter._uint64);
    private static readonly ArrayFormatter2DBigEndian<float> _real32_2d_bigEndian = new ArrayFormatter2DBigEndian<float>(ElementParserFormatter._real32);
    private static readonly ArrayFormatter2DBigEndian<double> _real64_2d_bigEndian = new ArrayFormatter2DBigEndian<double>(ElementParserFormatter._real64);
    private static readonly ArrayFormatter2DBigEndian<bool> _bool_2d_bigEndian = new ArrayFormatter2DBigEndian<bool>(ElementParserFormatter._bool);

    #endregion

    /// <summary>
    /// Moves the payload straight between the block and a byte[], with no element formatter
    /// involved.
    /// </summary>
    private sealed class ByteArrayFormatter : IBinaryParserFormatter
    {
      /// <summary>
      /// Shared empty array returned as DefaultValue, so every caller receives the same instance.
      /// </summary>
      private static readonly byte[] _defaultValue = new byte[0];

      #region IBinaryParserFormatter Members

      /// <summary>
      /// Example: "#15HELLO" gives n = 1, count text "5", and a 5-byte array; "#10" gives an empty
      /// array. A length digit of 0 leaves the count text empty, and Int32.Parse then throws
      /// FormatException.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          // Peek has not consumed anything, so returning false leaves the stream where it was.
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        // Subtracting '0' maps '0'..'9' to 0..9, and any other byte lands outside that range. By
        // now the '#' has been consumed, so a bad digit is reported by exception instead of by
        // false.
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        // Consumes the digit that Peek only inspected.
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          // Each count digit is one byte cast to char; the text is parsed as a whole below.
          temp.Append((char) stream.Read());
        }

        // Invariant culture keeps the count's parse independent of the machine's locale settings.
        int count = Int32.Parse(temp.ToString(), CultureInfo.InvariantCulture);
        // Comes before the allocation so the array is sized only from a count that fits the
        // remaining buffer.
        ValidateBlockLength(stream, count);
        byte[] data = new byte[count];
        int pos = 0;
        // Read can return fewer bytes than asked for, so the loop keeps reading until the array is
        // full. A result of zero or less means the data ran out and is reported as a format error.
        while (pos < data.Length)
        {
          int read = stream.Read(data, pos, count - pos);
          if (read <= 0)
          {
            throw new FormatException();
          }
          pos += read;
        }
        value = data;
        return true;
      }

      /// <summary>
      /// Takes a byte[] as is, or an object[] whose elements Convert.ToByte can turn into bytes,
      /// e.g. object[] { 1, 2 } becomes byte[] { 1, 2 }. For a null value or another type the `as`
      /// cast gives null and the foreach throws. That exception, or an OverflowException for a
      /// value outside 0..255, is caught and returns false before anything is written.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        if (!(value is byte[]))
        {
          // maybe an array of boxed bytes.
          try
          {
            // The conversion happens inside the try so that any failure, including a null array,
            // becomes a false result rather than an exception.
            object[] values = value as object[];
            List<byte> list = new List<byte>();
            foreach (object o in values)
            {
              list.Add(Convert.ToByte(o));
            }
            value = list.ToArray();
          }
          catch
          {
            // not in the right format.
            return false;
          }
        }

        // After the conversion above, value always holds a byte[] here. Header example: 1234 bytes
        // give count text "1234", so the stream receives '#', the digit '4', "1234" and then the
        // payload.
        byte[] data = value as byte[];

        // convert the byte count to a string.
        String count = data.Length.ToString(CultureInfo.InvariantCulture);

        // add the block header
        stream.Append('#');

        // the next character is the number of digits in the byte count
        stream.Append((byte)(count.Length + '0'));

        //append the digits for the byte count
        stream.Append(count);

        //  append the data
        stream.Append(data);
        return true;
      }

      /// <summary>
      /// True only for a byte[], with no conversion, although TryFormat also accepts convertible
      /// object[] values.
      /// </summary>
      public bool IsPreferredType(object value)
      {
        return value is byte[];
      }

      public object DefaultValue
      {
        get { return _defaultValue; }
      }
      /// <summary>
      /// "#10" is the empty block: length digit 1, count 0, no payload.
      /// </summary>
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }

      #endregion
    }

    /// <summary>
    /// Element-wise one-dimensional formatter. The header counts bytes, and the element count is
    /// that figure divided by ElementSize.
    /// </summary>
    private sealed class ArrayFormatter1D<T> : IBinaryParserFormatter
    {
      private static readonly T[] _defaultValue = new T[0];

      /// <summary>
      /// Assigned once in the constructor; it converts between one T and ElementSize bytes.
      /// </summary>
      private ElementParserFormatter<T> _elementPF;

      public ArrayFormatter1D(ElementParserFormatter<T> elementPF)
      {
        _elementPF = elementPF;
      }

      #region IBinaryParserFormatter Members

      /// <summary>
      /// Uses the same header steps as ByteArrayFormatter, then decodes the payload one element at
      /// a time.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          temp.Append((char)stream.Read());
        }

        int count = Int32.Parse(temp.ToString());
        ValidateBlockLength(stream, count);

        // One scratch buffer is reused for every element; each Read overwrites it before
        // ParseElement sees it.
        byte[] bytes = new byte[_elementPF.ElementSize];
        // Integer division drops a partial trailing element: with an ElementSize of 4, a count of
        // 10 gives 2 elements.
        T[] array = new T[count / _elementPF.ElementSize];

        for (int i = 0; i < array.Length; i++)
        {
          stream.Read(bytes, 0, bytes.Length);
          array[i] = _elementPF.ParseElement(bytes);
        }

        // Bytes that do not fill a whole element are read and discarded so the stream ends just
        // past the block; for count 10 and size 4 that is 10 - 8 = 2. They always fit in the
        // scratch buffer because remaining is less than ElementSize.
        int remaining = count - (array.Length * _elementPF.ElementSize);
        if (remaining > 0)
        {
          stream.Read(bytes, 0, remaining);
        }

        value = array;
        return true;
      }


      /// <summary>
      /// Takes a T[] directly, or an object[] whose elements are each unboxed to T; any other value
      /// returns false without writing. Example: three elements with an ElementSize of 4 give a
      /// count of 12 and the header "#212", followed by 12 bytes.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        byte[] buffer;
        String count;
        int itemCount;

        if (value is T[])
        {
          T[] data = (T[])value;

          // Named itemCount but holds bytes: the element count times ElementSize.
          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.Length; i++)
          {
            _elementPF.FormatElement(data[i], buffer);
            stream.Append(buffer);
          }
        }
        else if(value is object[])
        {
          object[] data = (object[])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.Length; i++)
          {
            // The cast unboxes, so each element must be a boxed T exactly. A boxed int in an Int64
            // formatter throws InvalidCastException instead of returning false.
            _elementPF.FormatElement((T)(data[i]), buffer);
            stream.Append(buffer);
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      /// <summary>
      /// Only a T[] counts as preferred, although object[] is also accepted by TryFormat.
      /// </summary>
      public bool IsPreferredType(object value)
      {
        return value is T[];
      }

      /// <summary>
      /// Shared static empty T[] for each closed generic type, returned to every caller.
      /// </summary>
      public object DefaultValue
      {
        get { return _defaultValue; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
      #endregion
    }

    #region DefiniteLengthBlockParserFormatter.ArrayFormatter1DBigEndian class
    /// <summary>
    /// Same as ArrayFormatter1D, except each element's bytes are reversed after reading and before
    /// writing, so the wire order is the opposite of what ElementParserFormatter works with.
    /// </summary>
    private sealed class ArrayFormatter1DBigEndian<T> : IBinaryParserFormatter
    {
      private static readonly T[] _defaultValue = new T[0];

      private ElementParserFormatter<T> _elementPF;

      public ArrayFormatter1DBigEndian(ElementParserFormatter<T> elementPF)
      {
        _elementPF = elementPF;
      }

      #region IBinaryParserFormatter Members

      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          temp.Append((char)stream.Read());
        }

        int count = Int32.Parse(temp.ToString());
        ValidateBlockLength(stream, count);

        byte[] bytes = new byte[_elementPF.ElementSize];
        T[] array = new T[count / _elementPF.ElementSize];

        for (int i = 0; i < array.Length; i++)
        {
          stream.Read(bytes, 0, bytes.Length);
          // Reversing before ParseElement hands it the byte order that ArrayFormatter1D would pass
          // unchanged; wire bytes 00 00 00 01 become 01 00 00 00.
          Array.Reverse(bytes);
          array[i] = _elementPF.ParseElement(bytes);
        }

        int remaining = count - (array.Length * _elementPF.ElementSize);
        if (remaining > 0)
        {
          // Leftover bytes are discarded without reversal since they form no element.
          stream.Read(bytes, 0, remaining);
        }

        value = array;
        return true;
      }


      /// <summary>
      /// Writes the header exactly as ArrayFormatter1D does; only the element bytes differ.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        byte[] buffer;
        String count;
        int itemCount;

        if (value is T[])
        {
          T[] data = (T[])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.Length; i++)
          {
            _elementPF.FormatElement(data[i], buffer);
            // Reversed after FormatElement fills the buffer, so each element goes onto the stream
            // in the opposite byte order.
            Array.Reverse(buffer);
            stream.Append(buffer);
          }
        }
        else if (value is object[])
        { 
          object[] data = (object[])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.Length; i++)
          {
            _elementPF.FormatElement((T)(data[i]), buffer);
            Array.Reverse(buffer);
            stream.Append(buffer);
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      public bool IsPreferredType(object value)
      {
        return value is T[];
      }

      public object DefaultValue
      {
        get { return _defaultValue; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
      #endregion
    }

    #endregion 

    /// <summary>
    /// Two-row array formatter. The payload interleaves the rows column by column: row 0 index 0,
    /// row 1 index 0, row 0 index 1, and so on.
    /// </summary>
    private sealed class ArrayFormatter2D<T> : IBinaryParserFormatter
    {
      /// <summary>
      /// Shared empty 0 by 0 array used as the default value.
      /// </summary>
      private static readonly T[,] _defaultValue = new T[0,0];

      private ElementParserFormatter<T> _elementPF;

      public ArrayFormatter2D(ElementParserFormatter<T> elementPF)
      {
        _elementPF = elementPF;
      }

      #region IBinaryParserFormatter Members

      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          temp.Append((char)stream.Read());
        }

        int count = Int32.Parse(temp.ToString(), CultureInfo.InvariantCulture);
        ValidateBlockLength(stream, count);

        byte[] bytes = new byte[_elementPF.ElementSize];
        // The column count is count / (2 * ElementSize): a count of 16 with an ElementSize of 4
        // gives a 2 by 2 array, read in the order a0, b0, a1, b1.
        T[,] array = new T[2, count / (2 * _elementPF.ElementSize)]; // 2D, 2 columns: Array[channel index, data index]

        // array.Length is 2 times the column count, so halving it gives the number of columns.
        for (int i = 0; i < (array.Length / 2); i++)
        {
          stream.Read(bytes, 0, bytes.Length);
          array[0, i] = _elementPF.ParseElement(bytes);
          stream.Read(bytes, 0, bytes.Length);
          array[1, i] = _elementPF.ParseElement(bytes);
        }
        value = array;
        return true;
      }


      /// <summary>
      /// The header count is data.Length times ElementSize, which covers every element; a 2-row
      /// array with 5 columns and an ElementSize of 8 gives 80. The loop walks the columns and
      /// writes row 0 then row 1 at each index, the order TryParse reads back.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        byte[] buffer;
        String count;
        int itemCount;

        if (value is T[,])
        {
          T[,] data = (T[,])value;

          // For a two-row array this byte count equals what the loop below writes.
          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          // GetLength(1) is the column count, the second index of data[row, column].
          for (int i = 0; i < data.GetLength(1); i++)
          {
            _elementPF.FormatElement(data[0, i], buffer);
            stream.Append(buffer);
            _elementPF.FormatElement(data[1, i], buffer);
            stream.Append(buffer);
          }
        }
        else if (value is object[,])
        {
          // Same layout as the T[,] branch; each element is unboxed to T, so it must be a boxed T.
          object[,] data = (object[,])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.GetLength(1); i++)
          {
            // Row 0 is written before row 1 for the same column, which keeps the interleaving that
            // TryParse expects.
            _elementPF.FormatElement((T)(data[0, i]), buffer);
            stream.Append(buffer);
            _elementPF.FormatElement((T)(data[1, i]), buffer);
            stream.Append(buffer);
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      public bool IsPreferredType(object value)
      {
        return value is T[,];
      }

      public object DefaultValue
      {
        get { return _defaultValue; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
      #endregion
    }

    #region DefiniteLengthBlockParserFormatter.ArrayFormatter2DBigEndian class
    /// <summary>
    /// Two-row interleaved formatter like ArrayFormatter2D, with each element's bytes reversed on
    /// read and on write.
    /// </summary>
    private sealed class ArrayFormatter2DBigEndian<T> : IBinaryParserFormatter
    {
      private static readonly T[,] _defaultValue = new T[0,0];

      private ElementParserFormatter<T> _elementPF;

      public ArrayFormatter2DBigEndian(ElementParserFormatter<T> elementPF)
      {
        _elementPF = elementPF;
      }

      #region IBinaryParserFormatter Members

      /// <summary>
      /// Reads the header and sizes the array exactly as ArrayFormatter2D does.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          temp.Append((char)stream.Read());
        }

        int count = Int32.Parse(temp.ToString(), CultureInfo.InvariantCulture);
        ValidateBlockLength(stream, count);

        byte[] bytes = new byte[_elementPF.ElementSize];
        T[,] array = new T[2, count / (2 * _elementPF.ElementSize)];

        for (int i = 0; i < (array.Length / 2); i++)
        {
          stream.Read(bytes, 0, bytes.Length);
          // Each element is reversed on its own before parsing, so the row interleaving is
          // unchanged.
          Array.Reverse(bytes);
          array[0, i] = _elementPF.ParseElement(bytes);
          stream.Read(bytes, 0, bytes.Length);
          Array.Reverse(bytes);
          array[1, i] = _elementPF.ParseElement(bytes);
        }
        value = array;
        return true;
      }


      /// <summary>
      /// Writes the header exactly as ArrayFormatter2D does; only the element bytes differ.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        byte[] buffer;
        String count;
        int itemCount;

        if (value is T[,])
        {
          T[,] data = (T[,])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.GetLength(1); i++)
          {
            _elementPF.FormatElement(data[0, i], buffer);
            // Reversed after FormatElement writes the element, so each value goes out in the
            // opposite byte order.
            Array.Reverse(buffer);
            stream.Append(buffer);
            _elementPF.FormatElement(data[1, i], buffer);
            Array.Reverse(buffer);
            stream.Append(buffer);
          }
        }
        else if (value is object[,])
        {
          object[,] data = (object[,])value;

          itemCount = data.Length * _elementPF.ElementSize;
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          buffer = new byte[_elementPF.ElementSize];
          for (int i = 0; i < data.GetLength(1); i++)
          {
            _elementPF.FormatElement((T)(data[0, i]), buffer);
            Array.Reverse(buffer);
            stream.Append(buffer);
            _elementPF.FormatElement((T)(data[1, i]), buffer);
            Array.Reverse(buffer);
            stream.Append(buffer);
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      public bool IsPreferredType(object value)
      {
        return value is T[,];
      }

      public object DefaultValue
      {
        get { return _defaultValue; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
      #endregion
    }

    #endregion 
    /// <summary>
    /// Splits a block payload into ASCII strings at the first character of ElementFormat.Seperator.
    /// Both parsing and formatting index Seperator[0], so the separator must contain at least one
    /// character.
    /// </summary>
    private sealed class StringArrayFormatter : IBinaryParserFormatter
    {
      public StringArrayFormatter(ScpiBlockElementFormat elementFormat)
      {
        ElementFormat = elementFormat;
      }

      /// <summary>
      /// Held per instance; this is why CreateAscii and the binary factories create a new
      /// StringArrayFormatter on each call.
      /// </summary>
      public ScpiBlockElementFormat ElementFormat { get; private set; }

      /// <summary>
      /// Reads the header, then cuts the payload into strings by scanning the stream's buffer
      /// directly.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        // read the digits in the byte count
        int count = 0;
        // The count is built straight from the digit bytes: "#215..." gives digits 2 and count 1 *
        // 10 + 5 = 15. No digit is checked, so a non-digit byte skews the count, and
        // ValidateBlockLength rejects the result if it is negative or too large.
        for (int i = 0; i < digits; i++)
        {
          count = (count * 10) + (stream.Read() - '0');
        }

        // Guarantees that end, computed below, does not pass Buffer.Length.
        ValidateBlockLength(stream, count);

        // read the elements
        List<String> list = new List<string>();

        // Works on stream.Buffer from Position instead of calling Read, so Position must be an
        // index into Buffer.
        int pos = (int)stream.Position;
        int end = pos + count;

        int start, index;

        // A newline separator also drops one carriage return just before each newline, so "a\r\nb"
        // gives "a" and "b".
        if (ElementFormat.Seperator[0] == '\n')
        {
          while (pos < end)
          {
            start = pos;
            // The scan stops at the separator or at end; with no separator left, index reaches end
            // and the last element runs to the end of the block.
            for (index = start; index < end; index++)
            {
              if (stream.Buffer[index] == ElementFormat.Seperator[0])
              {
                break;
              }
            }
            // index > start keeps index - 1 inside the current element; an element that is only
            // "\r" becomes an empty string.
            if (index > start && stream.Buffer[index - 1] == '\r')
            {
              list.Add(Encoding.ASCII.GetString(stream.Buffer, start, index - start - 1));
            }
            else
            {
              list.Add(Encoding.ASCII.GetString(stream.Buffer, start, index - start));
            }
            // Skips past the separator. A separator as the last payload byte puts pos at end, so
            // "ab," gives only "ab", while ",ab" gives "" and "ab". A count of 0 gives an empty
            // array.
            pos = index + 1;
          }
        }
        else
        {
          // Any other separator splits plainly, with no carriage return handling.
          while (pos < end)
          {
            start = pos;
            for (index = start; index < end; index++)
            {
              if (stream.Buffer[index] == ElementFormat.Seperator[0])
              {
                break;
              }
            }
            list.Add(Encoding.ASCII.GetString(stream.Buffer, start, index - start));
            pos = index + 1;
          }
        }
        // The scan read Buffer without moving Position, so Position is set past the whole block
        // here.
        stream.Position = end;

        value = list.ToArray();

        return true;
      }

      /// <summary>
      /// Takes string[] or object[] holding strings; any other value returns false without writing.
      /// Elements are joined with one separator between them and none after the last.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        String count;
        int i;

        if (value is string[])
        {
          string[] data = (string[])value;

          int itemCount = 0;
          for(i = 0; i < data.Length; i++)
          {
            // Adds one separator per element; the decrement below removes the one not written
            // after the last element. ["ab", "c"] gives 3 + 2 - 1 = 4, so with ',' the output is
            // "#14ab,c".
            itemCount += data[i].Length + 1;
          }
          if (itemCount > 0)
          {
            // Skipped for an empty array, which keeps the count at 0 and gives "#10".
            itemCount--;
          }

          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          // A separator is written before every element except the first, which matches the count
          // above.
          for (i = 0; i < data.Length; i++)
          {
            if (i != 0)
            {
              stream.Append(ElementFormat.Seperator[0]);
            }
            stream.Append(data[i]);
          }
        }
        else if (value is object[])
        {
          object[] data = (object[])value;

          int itemCount = 0;
          for (i = 0; i < data.Length; i++)
          {
            // Each element is cast to string, so an element of another type throws
            // InvalidCastException here rather than returning false.
            itemCount += ((string)data[i]).Length + 1;
          }
          if (itemCount > 0)
          {
            itemCount--;
          }

          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          for (i = 0; i < data.Length; i++)
          {
            if (i != 0)
            {
              stream.Append(ElementFormat.Seperator[0]);
            }
            stream.Append((string)(data[i]));
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      public bool IsPreferredType(object value)
      {
        return value is string[];
      }

      /// <summary>
      /// Returns a new empty array on each call, unlike the shared defaults of the binary
      /// formatters.
      /// </summary>
      public object DefaultValue
      {
        get { return new string[0]; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
    }

    /// <summary>
    /// Reads and writes one string as a block; on read, each payload byte becomes one char.
    /// </summary>
    private sealed class StringFormatter : IParserFormatter
    {
      #region IParserFormatter Members

      // a stateless singleton.
      public StringFormatter()
      {
      }

      /// <summary>
      /// Uses the header steps of the other formatters, then reuses the same StringBuilder for the
      /// payload.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        StringBuilder temp = new StringBuilder();
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        for (int i = 0; i < digits; i++)
        {
          temp.Append((char)stream.Read());
        }

        int count = Int32.Parse(temp.ToString());
        ValidateBlockLength(stream, count);
        temp.Length = 0;
        // Length is cleared first because StringBuilder.Capacity cannot be set below the current
        // Length. Reserving count chars up front avoids growth during the loop.
        temp.Capacity = count;

        for (int i = 0; i < count; i++)
        {
          // Each byte is cast straight to char, so the result has exactly count characters.
          temp.Append((char)stream.Read());
        }

        value = temp.ToString();
        return true;
      }

      /// <summary>
      /// Anything other than a string returns false. The header count is the string's Length in
      /// characters, so "HELLO" gets the header "#15".
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        if (!(value is String))
        {
          return false;
        }

        string data = (string)value;

        // convert the byte count to a string.
        String count = data.Length.ToString(CultureInfo.InvariantCulture);

        // add the block header
        stream.Append('#');

        // the next character is the number of digits in the byte count
        stream.Append((byte)(count.Length + '0'));

        //append the digits for the byte count
        stream.Append(count);

        // append the data
        stream.Append(data);

        return true;
      }

      public bool IsPreferredType(object value)
      {
        return value is String;
      }

      public object DefaultValue
      {
        get { return String.Empty; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
      #endregion
    }

    /// <summary>
    /// Parses and writes blocks whose elements are text separated by the first character of
    /// ElementFormat.Seperator. Each piece is converted to and from T by handlers that Helpers
    /// selects by base type.
    /// </summary>
    private sealed class AsciiArrayFormatter<T> : IBinaryParserFormatter
    {
      private Helpers.ParseHandler _parser;
      private Helpers.FormatHandler _formatter;

      public AsciiArrayFormatter(BaseType baseType, ScpiBlockElementFormat elementFormat)
      {
        ElementType = baseType;
        ElementFormat = elementFormat;

        // Checking at construction lets TryParse and TryFormat index Seperator[0] safely. A
        // missing separator therefore fails while GetParserFormatter builds the formatter.
        if (elementFormat.Seperator == null || elementFormat.Seperator.Length == 0)
        {
          throw new FormatException("Array element separator not found");
        }

        // Both handlers are looked up once here and reused for every element.
        _parser = Helpers.GetBaseTypeParser(baseType);
        _formatter = Helpers.GetBaseTypeFormatter(baseType);
      }

      public BaseType ElementType { get; private set; }
      public ScpiBlockElementFormat ElementFormat { get; private set; }

      /// <summary>
      /// Reads the header, then splits and parses the payload straight from the stream's buffer.
      /// </summary>
      public bool TryParse(ScpiStream stream, out object value)
      {
        value = null;

        //first character needs to be a "#"
        if (stream.Peek() != '#')
        {
          return false;
        }
        stream.Read();

        // Read the first byte to get the number of digits in the byte count.
        int digits = stream.Peek() - '0';
        if (digits < 0 || digits > 9)
        {
          // format error.
          throw new FormatException();
        }
        stream.Read();

        // read the digits in the byte count
        int count = 0;
        for (int i = 0; i < digits; i++)
        {
          // Builds the count straight from the digit bytes, as StringArrayFormatter does; "#212"
          // gives 12.
          count = (count * 10) + (stream.Read() - '0');
        }

        ValidateBlockLength(stream, count);

        // read the elements
        List<T> list = new List<T>();

        // Scans stream.Buffer from Position, which ValidateBlockLength has bounded so that end
        // stays within the buffer.
        int pos = (int)stream.Position;
        int end = pos + count;
        int start, index;
        while (pos < end)
        {
          start = pos;
          for (index = start; index < end; index++)
          {
            if (stream.Buffer[index] == ElementFormat.Seperator[0])
            {
              break;
            }
          }
          // The parsed object is unboxed to T, so the handler must return a boxed T for this base
          // type. A separator as the last byte ends the loop with no empty trailing element.
          list.Add((T)_parser(Encoding.ASCII.GetString(stream.Buffer, start, index - start)));
          pos = index + 1;
        }
        // The scan did not advance the stream, so Position is moved to the end of the block here.
        stream.Position = end;

        value = list.ToArray();

        return true;
      }

      /// <summary>
      /// A separator follows every element, the last one included, so the count is each text length
      /// plus one with no subtraction. Int32 values 1 and 22 with ',' give 2 + 3 = 5 and
      /// "#151,22,", which TryParse reads back as 1 and 22.
      /// </summary>
      public bool TryFormat(ScpiStream stream, object value)
      {
        String count;

        // string[] is tested before Array because a string[] is also an Array. In this branch the
        // count uses each input string's own length.
        if (value is string[])
        {
          string[] data = (string[])value;

          int itemCount = 0;
          for (int i = 0; i < data.Length; i++)
          {
            itemCount += data[i].Length + 1;
          }
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          for (int i = 0; i < data.Length; i++)
          {
            stream.Append(_formatter(data[i]));
            stream.Append(ElementFormat.Seperator[0]);
          }
        }
        else if (value is Array)
        {
          // Any other Array is read through GetValue(i), which with a single index needs a
          // one-dimensional array. The handler runs twice per element, once to size the header and
          // once to write.
          Array data = (Array)value;

          int itemCount = 0;
          for (int i = 0; i < data.Length; i++)
          {
            // Plus one for the separator written after each element.
            itemCount += _formatter(data.GetValue(i)).Length + 1;
          }
          // convert the byte count to a string.
          count = itemCount.ToString(CultureInfo.InvariantCulture);

          // add the block header
          stream.Append('#');

          // the next character is the number of digits in the byte count
          stream.Append((byte)(count.Length + '0'));

          //append the digits for the byte count
          stream.Append(count);

          for (int i = 0; i < data.Length; i++)
          {
            stream.Append(_formatter(data.GetValue(i)));
            stream.Append(ElementFormat.Seperator[0]);
          }
        }
        else
        {
          return false;
        }
        return true;
      }

      /// <summary>
      /// Only T[] counts as preferred, although TryFormat also accepts string[] and other arrays.
      /// </summary>
      public bool IsPreferredType(object value)
      {
        return value is T[];
      }

      public object DefaultValue
      {
        // Returns a new empty T[] on each call.
        get { return new T[0]; }
      }
      public byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#10"); } }
    }
  }
}
