/*
 * Element types a data block can hold, with Undefined as the zero value.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum BlockElementType
    {
        Undefined,
        Byte,
        SByte,
        Int16,
        Int32,
        Int64,
        UInt16,
        UInt32,
        UInt64,
        Single,
        Double,
        String
    }
}
