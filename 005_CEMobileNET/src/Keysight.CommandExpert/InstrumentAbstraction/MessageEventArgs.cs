/*
 * Event data carrying a single message string set at construction.
 */
using System;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }
}
