/*
 * Sends decimal SCPI numbers to a concrete parser-formatter by scalar base type, and gives derived
 * number parsers shared byte-classification helpers. Bool and every signed and unsigned integer
 * width go to NR1ParserFormatter together with the cache, and Real32 and Real64 go to
 * NR3ParserFormatter. Other scalar types yield null, and non-scalar types throw FormatException.
 */
using System;
using System.Linq;
using System.Text;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
  public class DecimalParserFormatter
  {
    protected DecimalParserFormatter()
    {
    }

    public static IParserFormatter Create(DataType type, ScpiDataFormat format, ScpiPfCache cache)
    {
      var t = type as ScalarType;
      if (t == null)
        throw new FormatException("A scalar type was expected");

      if(t.BaseType == BaseType.Bool ||
          t.BaseType == BaseType.Int8 || 
          t.BaseType == BaseType.Int16 ||
          t.BaseType == BaseType.Int32 ||
          t.BaseType == BaseType.Int64 ||
          t.BaseType == BaseType.UInt8 || 
          t.BaseType == BaseType.UInt16 ||
          t.BaseType == BaseType.UInt32 || 
          t.BaseType == BaseType.UInt64)
      {
        return NR1ParserFormatter.Create(type, format, cache);
      }
      else if(t.BaseType == BaseType.Real32 ||
        t.BaseType == BaseType.Real64)
      {
        return NR3ParserFormatter.Create(type, format);
      }

      return null;
    }

    protected static bool IsSign(byte b)
    {
      return b == '+' || b == '-';
    }

    protected static bool IsDigit(byte b)
    {
      return char.IsDigit((char) b);
    }

    protected static bool IsExponent(byte b)
    {
      return b == 'E' || b == 'e';
    }

    /// <summary>
    /// Consumes consecutive digit bytes into builder and returns how many there were. For the
    /// stream "123E4" it appends "123", returns 3 and leaves 'E' next; a result of zero means no
    /// digit stood at the current position.
    /// </summary>
    protected static int CountDigits(ScpiStream stream, StringBuilder builder)
    {
      int count = 0;
      while(IsDigit(stream.Peek()))
      {
        builder.Append((char) stream.Read());
        count++;
      }
      return count;
    }
  }
}
