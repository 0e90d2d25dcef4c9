/*
 * Marker interface for SCPI behaviors; adds no members to IBehavior.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiBehavior : IBehavior
    {
    }
}
