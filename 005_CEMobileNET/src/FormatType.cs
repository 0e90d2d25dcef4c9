/*
 * SCPI data formats a ScpiDataFormat can carry: decimal forms NR1 to NR3, radix numerics,
 * characters, strings, expressions, blocks and arbitrary ASCII.
 */
namespace Keysight.CommandExpert.Scpi
{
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
}
