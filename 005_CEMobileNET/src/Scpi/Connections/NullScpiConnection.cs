using System.Collections.Generic;

namespace Keysight.CommandExpert.Scpi.Connections
{
    /// <summary>
    /// A connection to nothing, for simulation: commands go nowhere and each query gets an empty response.
    /// </summary>
    public class NullScpiConnection : BaseScpiConnection
    {
        public NullScpiConnection(string identifier)
            : base(identifier)
        {
        }

        /// <summary>
        /// An empty identifier: no instrument address.
        /// </summary>
        public static bool IsValidIdentifier(string identifier)
        {
            // Null counts as well as empty.
            return string.IsNullOrEmpty(identifier);
        }

        protected override void OpenConnectionInternal()
        {
        }

        protected override void CloseConnectionInternal()
        {
        }

        protected override void SendMessage(int timeout)
        {
        }

        protected override void SendAndReceiveMessage(int timeout, IEnumerable<IInstruction> responseInstructions)
        {
            _inputStream.Clear();
            // A single newline makes every query read as a terminated, empty message instead of no
            // data.
            _inputStream.Append('\n');
            _inputStream.Position = 0;
        }
    }
}
