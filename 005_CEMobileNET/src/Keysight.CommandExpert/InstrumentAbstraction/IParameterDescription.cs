/*
 * Describes a parameter only by whether it may be omitted.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public interface IParameterDescription
    {
        bool Optional { get; }
    }
}
