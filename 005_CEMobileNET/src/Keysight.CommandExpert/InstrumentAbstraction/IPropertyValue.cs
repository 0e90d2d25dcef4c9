namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A node returned by ISource.GetNode. Resource is dynamic so that it can be assigned
    /// to IBehavior, IEntity or IResource as the generated drivers do.
    /// </summary>
    public interface IPropertyValue
    {
        dynamic Resource { get; }
    }
}
