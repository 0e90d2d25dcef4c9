namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiBehaviorDescription : IBehaviorDescription
    {
        /// <summary>Timeout of the syntax in milliseconds; -1 uses the connection's DefaultTimeout.</summary>
        int Timeout { get; set; }
    }
}
