/*
 * Raised when a source cannot be loaded; ConfigurationManager.LoadConfiguration throws it on every
 * call.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class SourceLoadException : CommandExpertException
    {
        public SourceLoadException(string message)
            : base(message)
        {
        }

        public SourceLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
