/*
 * Marker interface that adds no members to IBehavior.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiNetBehavior : IBehavior
    {
    }
}
