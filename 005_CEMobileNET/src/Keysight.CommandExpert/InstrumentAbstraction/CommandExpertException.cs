/*
 * Base exception for this library's errors, carrying a message and an optional inner exception.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class CommandExpertException : Exception
    {
        public CommandExpertException(string message)
            : base(message)
        {
        }

        public CommandExpertException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
