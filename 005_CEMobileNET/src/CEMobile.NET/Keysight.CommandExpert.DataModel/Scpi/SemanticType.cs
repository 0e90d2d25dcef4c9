/*
 * What a value means: a scalar kind, or a one- or two-dimensional item array.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum SemanticType
    {
        Boolean,
        Integer,
        LongInteger,
        Real,
        String,
        Item1DArray,
        Item2ByNArray
    }
}
