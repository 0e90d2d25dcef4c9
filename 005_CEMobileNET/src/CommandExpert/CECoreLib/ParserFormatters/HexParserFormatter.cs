/*
 * Reads and writes SCPI hexadecimal integers such as "#H1F". It supplies only the radix-specific
 * pieces to the NonDecimalParserFormatter base: the header letter, 4 bits per digit, and how
 * digits are decoded and encoded. Create maps an integer scalar type to one of four shared
 * instances chosen by bit width, then wraps that instance with TypeConverter.GetIntConverter.
 */
using System.Text;
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class HexParserFormatter : NonDecimalParserFormatter
    {
        /// <summary>
        /// One shared instance per width. Signed and unsigned types of the same width use the same
        /// instance, so the width passed to the base is all that tells them apart.
        /// </summary>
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
            // A type that is not a ScalarType gets no hex formatter, and neither does a
            // non-integer base type; in both cases the caller receives null.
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
            // For example, Int16 and UInt16 both pass _default16 (16 bits), and GetIntConverter is
            // told which of the two base types it is.
            return TypeConverter.GetIntConverter(stype.BaseType, basePF);
        }

        public override byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#H0"); } }

        protected override byte DefaultHeader { get { return (byte)'H'; } }

        protected override int BitsPerDigit { get { return 4; } }

        protected override int DigitMask { get { return 15; } }

        protected override bool IsValidHeader(byte b)
        {
            // The header letter is accepted in either case when parsing, while DefaultHeader
            // writes uppercase.
            return (b == 'H') || (b == 'h');
        }

        /// <summary>
        /// Returns -1 for any byte that is not a hex digit. Lowercase digits decode the same as
        /// uppercase: 'c' gives 'c' - 'a' + 10 = 12.
        /// </summary>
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
            // Always writes uppercase: 12 gives 12 - 10 + 'A' = 'C'. A d outside 0..15 produces a
            // byte that is not a hex digit; for example, 16 gives 'G'.
            return (byte)(d < 10 ? d + '0' : d - 10 + 'A');
        }
    }
}
