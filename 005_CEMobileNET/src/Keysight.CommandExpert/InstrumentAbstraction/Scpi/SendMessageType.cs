/*
 * Send callback taking a timeout, a buffer and a length.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public delegate void SendMessageType(int timeout, byte[] buffer, long length);
}
