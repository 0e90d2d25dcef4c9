/*
 * Format string kinds; None is the only defined value.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public enum FormatStringType
    {
        None
    }
}
