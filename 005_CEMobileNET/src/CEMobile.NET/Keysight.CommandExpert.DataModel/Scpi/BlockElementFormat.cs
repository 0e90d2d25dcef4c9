/*
 * Block element encodings: ASCII, or binary or BCD in either byte order.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum BlockElementFormat
    {
        Undefined,
        Ascii,
        BinaryLittleEndian,
        BinaryBigEndian,
        BcdLittleEndian,
        BcdBigEndian
    }
}
