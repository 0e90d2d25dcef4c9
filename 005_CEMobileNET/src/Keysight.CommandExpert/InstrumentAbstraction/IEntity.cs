namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A resource holding a value.
    /// </summary>
    public interface IEntity : IResource
    {
        object Get();

        void Set(object value);
    }
}
