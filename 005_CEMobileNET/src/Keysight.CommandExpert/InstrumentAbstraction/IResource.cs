namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A node of a resource hierarchy: a behavior or an entity.
    /// </summary>
    public interface IResource
    {
    }
}
