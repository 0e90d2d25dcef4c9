/*
 * Connection that receives delegates for sending, and for send-and-receive exchanges.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public interface ICallbackScpiConnection
    {
        void SetCallbacks(SendMessageType sendMethod, SendAndReceiveMessageType sendAndReceiveMethod);
    }
}
