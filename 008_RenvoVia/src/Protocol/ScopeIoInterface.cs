using System;

namespace Keysight.TelleTra.App.DemoScope
{
    /// <summary>
    /// The IO service needs to be defined
    /// in the application layer so that both producers and consumers
    /// of messages can share the service datatypes.
    /// </summary>
    public interface SCPIcmdInterface
    {
        string Execute(Object addrIo, string SCPIcmd);
    }

    /// <summary>
    /// The IO function needs to be defined
    /// in the application layer so that both producers and consumers
    /// of messages can share the service datatypes.
    /// </summary>
    public interface ScopeIoInterface
    {
        void SendMessage(int timeout, Byte[] buffer, long length);
        /// <summary>
        /// Implementations must assign both out parameters before returning normally.
        /// </summary>
        void SendAndReceiveMessage(int timeout, Byte[] sendBuffer, long sendLength, out Byte[] readBuffer, out int readLength);
        bool Reconnect();
        /// <summary>
        /// Every class already satisfies this through object.ToString, so it does not force an
        /// override.
        /// </summary>
        string ToString();
        void Close();
    }
}
