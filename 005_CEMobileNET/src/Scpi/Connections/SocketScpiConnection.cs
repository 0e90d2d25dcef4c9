using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Keysight.CommandExpert.Scpi.Connections
{
    /// <summary>
    /// Class that implements an IScpiConnection for TCP connections.
    /// </summary>
    public class SocketScpiConnection : BaseScpiConnection
    {
        /// <summary>
        /// Prefix used byu all socket connection identifiers.
        /// </summary>
        public const string TcpPrefix = "tcp://";

        /// <summary>
        /// Default port.
        /// </summary>
        public const int DefaultSocketPort = 5025;
        /// <summary>
        /// Null while no connection is open. OpenConnectionInternal refuses to run while it is set,
        /// and both CloseConnectionInternal and a failed open put it back to null.
        /// </summary>
        private Socket _socket = null;
        /// <summary>
        /// Both fields are filled from the location on each open and used by TcpConnect and its
        /// error messages; _port stays -1 until the first open.
        /// </summary>
        private string _hostName;
        private int _port = -1;

        /// <summary>
        /// Create a SocketScpiConnection with a specified identifier.
        /// </summary>
        /// <param name="identifier">The identifier to set for this object.</param>
        public SocketScpiConnection(string identifier)
            : base(identifier)
        {
        }

        /// <summary>
        /// Create a SocketScpiConnection using the specified IP address and port.
        /// </summary>
        /// <param name="hostName">Host name or IP address, as string.</param>
        /// <param name="port">Port address.</param>
        public SocketScpiConnection(string hostName, int port)
            : base(string.Format("{0}{1}:{2}", TcpPrefix, hostName, port))
        {
        }

        /// <summary>
        /// Queries whether a given instrument identifier is valid for this type of connection.
        /// </summary>
        /// <param name="identifier">An instrument identifier.</param>
        /// <returns>True if <paramref name="identifier"/> is a valid identifier for this type of connection.</returns>
        public static bool IsValidIdentifier(string identifier)
        {
            return identifier.StartsWith(TcpPrefix);
        }

        /// <summary>
        /// Open a connection to an instrument through a socket.
        /// </summary>
        protected override void OpenConnectionInternal()
        {
            string loc = this.Location;
            // Opening twice without closing is rejected, so an existing socket is never
            // overwritten.
            if (_socket != null)
                throw new CommunicationException(string.Format("A socket connection is already open."));

            if (!loc.StartsWith(TcpPrefix))
                throw new CommunicationException(string.Format("Connection location is not a TCP identifier: {0}", loc));

            string rest = loc.Substring(TcpPrefix.Length);

            // The first colon separates the host from the port.
            int sepIndex = rest.IndexOf(':');
            if (sepIndex >= 0)
            {
                // <host name>:<port>
                _hostName = rest.Substring(0, sepIndex);
                // This is parsed before the try below, so a bad port such as "scope:" (empty text)
                // or "scope:abc" throws FormatException directly rather than a
                // CommunicationException.
                _port = int.Parse(rest.Substring(sepIndex + 1), NumberStyles.Integer, CultureInfo.InvariantCulture);
            }
            else
            {
                // <host name>
                _hostName = rest;
                _port = DefaultSocketPort;
            }

            // The URL is set before connecting, so it keeps this host's address even when the
            // connection attempt fails.
            this.LxiWebpageUrl = string.Format("http://{0}/", _hostName);

            try
            {
                TcpConnect();
            }
            catch
            {
                // TcpConnect assigns _socket before it connects, so a failed attempt can leave it
                // non-null. Resetting it lets a later open pass the already-open check.
                _socket = null;
                // Rethrows the original exception with its stack intact.
                throw;
            }
        }

        /// <summary>
        /// Close the connection to the instrument.
        /// </summary>
        protected override void CloseConnectionInternal()
        {
            if (_socket != null)
            {
                _socket.Close();
                // Clearing the field makes a second close a no-op and allows a new open.
                _socket = null;
            }
        }

        /// <summary>
        /// Send the specified buffer to the instrument.
        /// </summary>
        /// <param name="timeout">Timeout, in milliseconds.</param>
        protected override void SendMessage(int timeout)
        {
            // The send is started asynchronously and then waited on, so that the wait, not the
            // send, is what the millisecond timeout bounds.
            try
            {
                // Send a message to the device
                IAsyncResult asyncResult = _socket.BeginSend(_outputStream.Buffer, 0, (int)_outputStream.Length, SocketFlags.None, null, null);
                // timeout is in milliseconds, and -1 waits without limit. On expiry EndSend is
                // never reached and a timeout exception is thrown instead.
                if (!asyncResult.AsyncWaitHandle.WaitOne(timeout, false))
                {
                    throw new CommunicationTimeoutException(timeout, "SCPI command timed out");
                }
                _socket.EndSend(asyncResult);
            }
            catch (CommandExpert.InstrumentAbstraction.CommandExpertException)
            {
                // Exceptions already in the CommandExpertException family pass through unchanged.
                // This catch must stay before the general one below, which wraps everything else.
                throw;
            }
            catch (Exception ex)
            {
                // Socket errors and other failures become a CommunicationException that keeps the
                // original as its inner exception.
                throw new CommunicationException(string.Format("Unable to send SCPI command: {0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Send the contents of the outputStream buffer, read the SCPI response and save it in the inputStream buffer.
        /// </summary>
        /// <param name="timeout">Timeout to be used, in milliseconds.</param>
        /// <param name="responseInstructions">Response instructions.</param>
        protected override void SendAndReceiveMessage(int timeout, IEnumerable<IInstruction> responseInstructions)
        {
            // Socket.Select takes microseconds, so the millisecond timeout is scaled by 1000 (2000
            // ms becomes 2,000,000 us). A negative timeout becomes -1, which Select treats as
            // waiting without limit.
            int infinite = (timeout < 0) ? -1 : 1000 * timeout;

            // Each Receive while draining, and each first or newline-terminated chunk, asks for at
            // most 4096 bytes.
            const int kRecvBufferSize = 4096;
            // Select removes every socket that is not readable from this list, so a non-empty list
            // after a call means data is waiting. The socket must be added again before a later
            // wait.
            List<Socket> checkRead = new List<Socket>();

            // Clear inputStream content                
            _inputStream.Clear();
            // Makes room for the first chunk, which is used by both the drain below and the first
            // read.
            _inputStream.EnsureSpace(kRecvBufferSize);

            int result;

            // Temporary discard unread data
            checkRead.Add(_socket);
            try
            {
                // A zero timeout makes Select poll without waiting. Bytes left over from an
                // earlier exchange are read and discarded so they are not taken as the answer to
                // this query. Position and Length are not advanced, so the real response
                // overwrites them later.
                Socket.Select(checkRead, null, null, 0);
                while (checkRead.Count > 0)
                {
                    result = _socket.Receive(_inputStream.Buffer, 0, kRecvBufferSize, SocketFlags.None);
                    // Zero bytes means the peer closed the connection, so draining stops.
                    if (result == 0)
                        break;
                    Socket.Select(checkRead, null, null, 0);
                }

                // Send a query message to the device
                IAsyncResult asyncResult = _socket.BeginSend(_outputStream.Buffer, 0, (int)_outputStream.Length, SocketFlags.None, null, null);
                // The send itself is bounded in milliseconds, unlike the Select waits below.
                if (!asyncResult.AsyncWaitHandle.WaitOne(timeout, false))
                {
                    throw new CommunicationTimeoutException(timeout, "SCPI query timed out while sending command");
                }
                _socket.EndSend(asyncResult);
            }
            catch (CommandExpert.InstrumentAbstraction.CommandExpertException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommunicationException(string.Format("Unable to send SCPI query: {0}", ex.Message), ex);
            }

            // Read the response
            int unlimited = (infinite < 0) ? -1 : infinite;
            try
            {
                // When the drain ended because a poll found nothing, the list is empty, so the
                // socket is re-added before waiting.
                checkRead.Add(_socket);
                // Waits up to the scaled timeout for the first bytes of the response.
                Socket.Select(checkRead, null, null, unlimited);

                if (checkRead.Count == 0)
                    throw new CommunicationTimeoutException(infinite, "SCPI query timed out");

                _inputStream.EnsureSpace(kRecvBufferSize);
                // Data lands at the current Position; Length and Position are then both moved past
                // it, so both always mark the end of the received bytes.
                result = _socket.Receive(_inputStream.Buffer, (int)_inputStream.Position, kRecvBufferSize, SocketFlags.None);
                // A close with no bytes at all is reported as a failure, not as an empty response.
                if (result == 0)
                    throw new CommunicationException("SCPI query returned no data");

                _inputStream.SetLength(_inputStream.Position + result);
                _inputStream.Position += result;
                // Verify correct message termination
                int expectedSize =
                        BaseScpiConnection.GetScpiMessageSize(this._inputStream.Buffer, (int)this._inputStream.Position);
                // GetScpiMessageSize inspects the bytes received so far. A negative result means
                // the end is found by newline: chunks are read until the last byte received is
                // '\n'. Any other result is taken as the total byte count the response must reach.
                if (expectedSize < 0)
                {
                    // Only the last byte of the latest chunk is tested; a first chunk of
                    // "+1.0E+00\n" ends the loop before it runs.
                    while (this._inputStream.Buffer[this._inputStream.Length - 1] != '\n')
                    {
                        Socket.Select(checkRead, null, null, unlimited);
                        if (checkRead.Count == 0)
                            throw new CommunicationTimeoutException(infinite, "SCPI query timed out");
                        this._inputStream.EnsureSpace(kRecvBufferSize);
                        // Each extra chunk is again up to 4096 bytes, placed after the data
                        // already held.
                        result = this._socket.Receive(this._inputStream.Buffer, (int)this._inputStream.Position, kRecvBufferSize, SocketFlags.None);
                        if (result == 0)
                            throw new CommunicationException("Connection closed before the SCPI response was complete");
                        this._inputStream.SetLength(this._inputStream.Position + result);
                        this._inputStream.Position += result;
                    }
                }
                else
                {
                    // The buffer is prepared once for the full expected size rather than per
                    // chunk.
                    this._inputStream.EnsureSpace(expectedSize);
                    while (this._inputStream.Length < expectedSize)
                    {
                        Socket.Select(checkRead, null, null, unlimited);
                        if (checkRead.Count == 0)
                            throw new CommunicationTimeoutException(infinite, "SCPI query timed out");

                        // Asks only for the bytes still missing, so nothing past the expected end
                        // is read. With 10000 bytes expected and 4096 held, the next Receive asks
                        // for 5904.
                        result = this._socket.Receive(this._inputStream.Buffer, (int)this._inputStream.Position, (int)(expectedSize - this._inputStream.Length), SocketFlags.None);
                        if (result == 0)
                            throw new CommunicationException("Connection closed before the SCPI response was complete");
                        this._inputStream.SetLength(_inputStream.Position + result);
                        this._inputStream.Position += result;
                    }
                }
            }
            catch (CommandExpert.InstrumentAbstraction.CommandExpertException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommunicationException("Unable to read SCPI response", ex);
            }

            // Rewinds so callers read the response from its first byte.
            _inputStream.Position = 0;
        }

        /// <summary>
        /// Resolves _hostName and opens _socket, with the connect bounded by ConnectionTimeout;
        /// failures surface as CommunicationException or CommunicationTimeoutException.
        /// </summary>
        private void TcpConnect()
        {
            string ipAddrString = null;

            // Perform host name resolution if necessary
            IPAddress ipAddr;
            // A literal IP address skips DNS.
            if (IPAddress.TryParse(_hostName, out ipAddr))
            {
                ipAddrString = ipAddr.ToString();
            }
            else
            {
                try
                {
                    IPAddress[] ipAddrArray = Dns.GetHostAddresses(_hostName);
                    // The first resolved address is used. An empty result throws inside this try
                    // and is reported as a failure to resolve the host name.
                    ipAddrString = ipAddrArray[0].ToString();
                }
                catch (Exception ex)
                {
                    throw new CommunicationException(string.Format("Unable to resolve host name '{0}'", _hostName), ex);
                }
            }

            // Connect to the device through its hostname or IP address
            try
            {
                // Creates an IPv4 stream socket and stores it in _socket before connecting, which
                // is why the caller resets the field when the connect fails.
                _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                // For VISA compatible connection. 
                _socket.NoDelay = true;

                IAsyncResult asyncResult = _socket.BeginConnect(ipAddrString, _port, null, null);
                // ConnectionTimeout bounds the wait in milliseconds.
                if (!asyncResult.AsyncWaitHandle.WaitOne(ConnectionTimeout, false))
                {
                    throw new CommunicationTimeoutException(ConnectionTimeout, string.Format("SCPI socket connection attempt to {0}:{1} timed out", _hostName, _port));
                }

                // EndConnect raises the error of a refused or failed connect, which the general
                // catch below wraps with the host and port.
                _socket.EndConnect(asyncResult);
            }
            catch (CommandExpert.InstrumentAbstraction.CommandExpertException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommunicationException(string.Format("SCPI socket connection attempt to {0}:{1} failed", _hostName, _port), ex);
            }

            // A final check that the socket reports itself as connected.
            if (!_socket.Connected)
            {
                throw new CommunicationException(string.Format("Unable to connect to {0}", _hostName));
            }
        }
    }
}
