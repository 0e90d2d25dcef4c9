/*
 * Kind of raw SCPI message: a command or a query.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public enum ScpiRawType
    {
        Command,
        Query
    }
}
