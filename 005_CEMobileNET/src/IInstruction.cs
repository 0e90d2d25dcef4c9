namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// One step of formatting a SCPI message or parsing a SCPI response.
    /// </summary>
    public interface IInstruction
    {
        void Execute(ExecutionContext context);
    }
}
