/*
 * Marker interface that adds no members to IEntity.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiNetEntity : IEntity
    {
    }
}
