/*
 * Error query choices: none, per command, or per command and query.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public enum ScpiErrorQueryBehavior
    {
        None,
        ErrorQueryPerCommand,
        ErrorQueryPerCommandAndQuery
    }
}
