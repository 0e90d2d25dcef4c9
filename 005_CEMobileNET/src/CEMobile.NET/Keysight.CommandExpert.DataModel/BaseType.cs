/*
 * Scalar base types, from Bool through integers and reals to String.
 */
namespace Keysight.CommandExpert.DataModel
{
    public enum BaseType
    {
        Bool,
        Int8,
        Int16,
        Int32,
        Int64,
        UInt8,
        UInt16,
        UInt32,
        UInt64,
        Real32,
        Real64,
        String
    }
}
