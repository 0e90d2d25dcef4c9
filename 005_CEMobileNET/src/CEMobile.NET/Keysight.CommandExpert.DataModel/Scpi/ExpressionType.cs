/*
 * Kinds of SCPI expression parameter, from general expressions to channel and numeric lists.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum ExpressionType
    {
        Expression,
        ChannelList,
        DataInterchangeFormat,
        InstrumentSpecifier,
        Numeric,
        NumericList
    }
}
