/*
 * Communication failure that records the timeout value passed by the thrower; it has no inner
 * exception.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class CommunicationTimeoutException : CommunicationException
    {
        public CommunicationTimeoutException(int timeout, string message)
            : base(message)
        {
            Timeout = timeout;
        }

        public int Timeout { get; private set; }
    }
}
