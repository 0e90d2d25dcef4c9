/*
 * Reads and writes integers as SCPI non-decimal numbers with a 'Q' (octal) header; the default
 * text is "#Q0". Create maps an integer base type to one of four shared instances sized 8, 16, 32
 * or 64 bits and wraps it in TypeConverter's integer converter. Non-scalar and non-integer types
 * give null. The protected overrides below supply the header and digit rules that
 * NonDecimalParserFormatter uses.
 */
using System;
using System.Text;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.ParserFormatters;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public class OctParserFormatter : NonDecimalParserFormatter
    {
        /// <summary>
        /// Signed and unsigned types of the same width share one instance, and the width is passed
        /// to the base as maxBits.
        /// </summary>
        private static readonly OctParserFormatter _default8 = new OctParserFormatter(8);
        private static readonly OctParserFormatter _default16 = new OctParserFormatter(16);
        private static readonly OctParserFormatter _default32 = new OctParserFormatter(32);
        private static readonly OctParserFormatter _default64 = new OctParserFormatter(64);

        protected OctParserFormatter(int maxBits)
            : base(maxBits)
        {
        }

        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            ScalarType stype = type as ScalarType;
            if (stype != null)
            {
                IParserFormatter basePF = GetDefaultPF(stype.BaseType);
                if (basePF != null)
                {
                    return TypeConverter.GetIntConverter(stype.BaseType, basePF);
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

                default:
                    return null;
            }
        }

        public override byte[] DefaultStreamValue { get { return Encoding.ASCII.GetBytes("#Q0"); } }

        protected override byte DefaultHeader { get { return (byte)'Q'; } }

        /// <summary>
        /// One octal digit holds 3 bits, and the mask 7 (binary 111) isolates one digit's worth of
        /// bits.
        /// </summary>
        protected override int BitsPerDigit { get { return 3; } }
        protected override int DigitMask { get { return 7; } }

        /// <summary>
        /// The header letter is accepted in either case, while DefaultHeader gives 'Q' for output.
        /// </summary>
        protected override bool IsValidHeader(byte b)
        {
            return (b == 'Q') || (b == 'q');
        }

        /// <summary>
        /// Any byte outside '0' to '7', such as '8' or 'A', returns -1 to mark it as not an octal
        /// digit.
        /// </summary>
        protected override int DigitToValue(byte b)
        {
            if ((b >= '0') && (b <= '7'))
            {
                return b - '0';
            }

            return -1;
        }

        /// <summary>
        /// Maps 0 to 7 onto '0' to '7' by offset and does no range check of its own.
        /// </summary>
        protected override byte ValueToDigit(int d)
        {
            return (byte)(d + '0');
        }
    }
}
