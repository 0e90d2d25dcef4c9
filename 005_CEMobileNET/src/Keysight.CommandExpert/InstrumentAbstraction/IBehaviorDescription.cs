namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// One syntax (overload) of a behavior.
    /// </summary>
    public interface IBehaviorDescription
    {
    }
}
