/*
 * Parses and formats integers written as SCPI binary numbers with a B header, such as the default
 * "#B0", by supplying the digit rules to the NonDecimalParserFormatter base. Create picks one of
 * four shared instances by the scalar's bit width and wraps it through
 * TypeConverter.GetIntConverter for the requested integer type. Non-scalar and non-integer types
 * get null.
 */
using System;
using System.Text;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
  public class BinParserFormatter : NonDecimalParserFormatter
  {
    /// <summary>
    /// Signed and unsigned types of the same size share one instance, since only maxBits tells the
    /// instances apart.
    /// </summary>
    private static readonly BinParserFormatter _default8  = new BinParserFormatter(8);
    private static readonly BinParserFormatter _default16 = new BinParserFormatter(16);
    private static readonly BinParserFormatter _default32 = new BinParserFormatter(32);
    private static readonly BinParserFormatter _default64 = new BinParserFormatter(64);

    protected BinParserFormatter(int maxBits)
      : base(maxBits)
    {
    }

    public static IParserFormatter Create(DataType type, ScpiDataFormat format)
    {
      var scalar = type as ScalarType;
      if (scalar != null)
      {
        var pf = GetDefaultPF(scalar.BaseType);
        if (pf != null)
        {
          return TypeConverter.GetIntConverter(
              scalar.BaseType,
              pf);
        }
      }
      return null;
    }

    private static IParserFormatter GetDefaultPF(BaseType type)
    {
      switch (type)
      {
        case BaseType.Int8:
        case BaseType.UInt8:
          return _default8;

        case BaseType.Int16:
        case BaseType.UInt16:
          return _default16;

        case BaseType.Int32:
        case BaseType.UInt32:
          return _default32;

        case BaseType.Int64:
        case BaseType.UInt64:
          return _default64;
      }

      return null;
    }

    public override byte[] DefaultStreamValue
    {
      get
      {
        return Encoding.ASCII.GetBytes("#B0");
      }
    }

    protected override byte DefaultHeader
    {
      get { return (byte)'B'; }
    }

    protected override int BitsPerDigit
    {
      get { return 1; }
    }

    protected override int DigitMask
    {
      get { return 0x01; }
    }

    /// <summary>
    /// The header letter is accepted in either case, while DefaultHeader writes the uppercase 'B'.
    /// </summary>
    protected override bool IsValidHeader(byte b)
    {
      return b == 'B' || b == 'b';
    }

    /// <summary>
    /// Any byte other than '0' or '1' returns -1, which marks it as not a binary digit.
    /// </summary>
    protected override int DigitToValue(byte b)
    {
      if (b == '0') return 0;
      if (b == '1') return 1;
      return -1;
    }

    protected override byte ValueToDigit(int d)
    {
      // Adds the value to the character code of '0', so 0 becomes '0' and 1 becomes '1'.
      return (byte)(d + '0');
    }
  }
}
