/*
 * Transport that forwards each message to delegates set by SetCallbacks; opening and closing do
 * nothing, so the base class only flips its open flag.
 */
using System.Collections.Generic;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi.Connections
{
    /// <summary>
    /// A connection whose transport is a pair of delegates given to SetCallbacks.
    /// </summary>
    public class CallbackScpiConnection : BaseScpiConnection, ICallbackScpiConnection
    {
        private SendMessageType _send;
        private SendAndReceiveMessageType _sendAndReceive;

        public CallbackScpiConnection(string identifier)
            : base(identifier)
        {
        }

        /// <summary>
        /// The delegates must be set before the first message is sent, because SendMessage and
        /// SendAndReceiveMessage call them directly.
        /// </summary>
        public void SetCallbacks(SendMessageType sendMethod, SendAndReceiveMessageType sendAndReceiveMethod)
        {
            _send = sendMethod;
            _sendAndReceive = sendAndReceiveMethod;
        }

        protected override void OpenConnectionInternal()
        {
        }

        protected override void CloseConnectionInternal()
        {
        }

        protected override void SendMessage(int timeout)
        {
            _send(timeout, _outputStream.Buffer, _outputStream.Length);
        }

        protected override void SendAndReceiveMessage(int timeout, IEnumerable<IInstruction> responseInstructions)
        {
            byte[] readBuffer;
            int readLength;
            // The callback returns its own buffer and a length; only the first readLength bytes
            // are copied.
            _sendAndReceive(timeout, _outputStream.Buffer, _outputStream.Length, out readBuffer, out readLength);
            _inputStream.Clear();
            // A null buffer or a zero length leaves an empty response; Position goes back to 0
            // either way, as the base class expects.
            if (readBuffer != null && readLength > 0)
                _inputStream.Append(readBuffer, 0, readLength);
            _inputStream.Position = 0;
        }
    }
}
