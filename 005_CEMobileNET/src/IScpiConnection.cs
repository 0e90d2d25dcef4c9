/*
 * Contract for a SCPI link. Callers open and close it, choose the keyword style and timeout, and
 * then run a command or a query by passing instruction lists, a queue of values, error-query info
 * and a timeout.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.Scpi
{
    /// <summary>
    /// A connection that sends formatted SCPI messages and reads the responses.
    /// </summary>
    public interface IScpiConnection : IDisposable
    {
        int ConnectionTimeout { get; set; }

        bool OmitDefaultKeywords { get; set; }

        bool UseShortFormKeywords { get; set; }

        void Open();

        void Close();

        void ExecuteCommand(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            Queue<object> values, ScpiErrorInfo errorInfo, int timeout);

        void ExecuteQuery(IInstruction[] commandInstructions, IInstruction[] parameterInstructions,
            IInstruction[] responseInstructions, Queue<object> values, ScpiErrorInfo errorInfo, int timeout);
    }
}
