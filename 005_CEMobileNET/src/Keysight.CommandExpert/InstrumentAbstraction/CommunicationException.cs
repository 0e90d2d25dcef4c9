/*
 * Communication failure with an instrument. CommunicationTimeoutException derives from it and adds
 * a timeout value.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class CommunicationException : CommandExpertException
    {
        public CommunicationException(string message)
            : base(message)
        {
        }

        public CommunicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
