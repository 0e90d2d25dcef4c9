/*
 * Abstract base for integers written as '#', a header byte, and digits in a power-of-two base.
 * Subclasses supply the header check and default header, the bits per digit, the digit mask, and
 * the digit and value conversions. Create hands construction to HexParserFormatter.Create.
 */
using Keysight.CommandExpert.DataModel;

namespace Keysight.CommandExpert.Scpi.ParserFormatters
{
    public abstract class NonDecimalParserFormatter : IParserFormatter
    {
        public static IParserFormatter Create(DataType type, ScpiDataFormat format)
        {
            return HexParserFormatter.Create(type, format);
        }

        protected NonDecimalParserFormatter(int maxBits)
        {
            this.MaxBits = maxBits;
        }

        public bool TryParse(ScpiStream stream, out object value)
        {
            value = this.DefaultValue;

            if (stream.Peek() != '#') { return false; }
            stream.Read();

            var header = this.IsValidHeader(stream.Read());
            if (!header) { return false; }

            long result = 0;
            // DigitToValue returning a negative number ends the loop, and that byte is left
            // unread. With 4 bits per digit, digit values 1 then 15 give (0 << 4) + 1 = 1, then (1
            // << 4) + 15 = 31.
            for (long digit = this.DigitToValue(stream.Peek()); digit >= 0; digit = this.DigitToValue(stream.Peek()))
            {
                result = (result << this.BitsPerDigit) + digit;
                stream.Read();
            }

            value = result;
            return true;
        }

        public bool TryFormat(ScpiStream stream, object value)
        {
            if (!(value is long)) { return false; }
            long number = (long)value;

            // This is a ceiling division, so a 16-bit maximum at 4 bits per digit gives (16 + 3) /
            // 4 = 4 digits. Digits are filled from the right, so the lowest digit is written last
            // and leading zeros pad the width.
            int maxDigits = (this.MaxBits + this.BitsPerDigit - 1) / this.BitsPerDigit;
            byte[] digits = new byte[maxDigits];
            stream.Append('#');
            stream.Append(this.DefaultHeader);
            for (int digitCounter = 0; digitCounter < maxDigits; digitCounter++)
            {
                digits[maxDigits - digitCounter - 1] = this.ValueToDigit((int)(number & this.DigitMask)); 
                number >>= BitsPerDigit;
            }
            stream.Append(digits);
            return true;
        }

        public bool IsPreferredType(object value)
        {
            return value is long;
        }

        public object DefaultValue { get { return 0L; } }

        public abstract byte[] DefaultStreamValue { get; }
        protected abstract byte DefaultHeader { get; }
        protected int MaxBits { get; private set; }
        protected abstract int BitsPerDigit { get; }
        protected abstract int DigitMask { get; }

        protected abstract bool IsValidHeader(byte b);
        protected abstract int DigitToValue(byte b);
        protected abstract byte ValueToDigit(int d);
    }
}
