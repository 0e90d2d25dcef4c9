/*
 * ISource that also exposes a callback connection for message delegates.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface IScpiSource : ISource
    {
        ICallbackScpiConnection CallbackConnection { get; }
    }
}
