/*
 * Send-and-read callback: a timeout, a send buffer and its length go in; a read buffer and its
 * length come out.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    public delegate void SendAndReceiveMessageType(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength);
}
