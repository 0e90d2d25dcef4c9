/*
 * OPC handling choices: none, or once per command.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public enum ScpiOpcBehavior
    {
        None,
        OpcPerCommand
    }
}
