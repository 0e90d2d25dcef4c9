/*
 * Stands in for an instrument on a loopback TCP port. The constructor starts a background thread
 * that accepts a single connection and reads newline-terminated messages from it. Each message
 * goes into Received. A message that contains '?' and whose exact text, ignoring case, is a key in
 * Replies is answered after Delay milliseconds with the stored bytes. Tests set answers with
 * Reply, connect to Address and take messages in order with Next, and ":SYST:ERR?" is answered
 * from the start.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace CEMobileNET.Tests
{
    /// <summary>
    /// A SCPI listener on 127.0.0.1 for the tests: records each message received and answers
    /// queries from a table (a query with no entry gets no answer).
    /// </summary>
    public sealed class LoopbackInstrument : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port, and Address reads the chosen one back from
        /// LocalEndpoint.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        private readonly Thread _thread;

        public LoopbackInstrument()
        {
            // OrdinalIgnoreCase makes ":syst:err?" find the ":SYST:ERR?" entry, but a short form
            // and a long form of the same query are still different keys.
            Replies = new ConcurrentDictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);
            Received = new BlockingCollection<string>();
            Reply(":SYST:ERR?", "+0,\"No error\"");
            // The listener has to be started before the thread blocks in AcceptTcpClient and
            // before a test reads Address.
            _listener.Start();
            _thread = new Thread(Serve) { IsBackground = true };
            _thread.Start();
        }

        public string Address
        {
            get { return "127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public ConcurrentDictionary<string, byte[]> Replies { get; private set; }

        public BlockingCollection<string> Received { get; private set; }

        /// <summary>Milliseconds to wait before answering a query.</summary>
        public int Delay { get; set; }

        /// <summary>Close the connection after the next answer.</summary>
        public bool HangUp { get; set; }

        public void Reply(string query, string answer)
        {
            // The newline lets a client that reads up to a terminator see the answer complete; the
            // byte overload sends exactly the bytes given, such as a binary block.
            Reply(query, Encoding.ASCII.GetBytes(answer + "\n"));
        }

        public void Reply(string query, byte[] answer)
        {
            Replies[query] = answer;
        }

        /// <summary>The next message received, without its terminator.</summary>
        public string Next()
        {
            string message;
            // Waits at most two seconds, so a message that never comes gives null and the test can
            // assert on it instead of hanging.
            return Received.TryTake(out message, 2000) ? message : null;
        }

        private void Serve()
        {
            try
            {
                // Only one client is ever accepted: once it disconnects or HangUp ends the loop,
                // the thread ends and later connections are not served.
                using (TcpClient client = _listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string line;
                    // ReadLine drops "\n" or "\r\n", so Replies keys and Next results carry no
                    // terminator.
                    while ((line = reader.ReadLine()) != null)
                    {
                        Received.Add(line);
                        byte[] answer;
                        // A command without '?' is only recorded, and a query with no entry gets
                        // no answer, so the client waits until its own timeout.
                        if (line.Contains("?") && Replies.TryGetValue(line, out answer))
                        {
                            Thread.Sleep(Delay);
                            stream.Write(answer, 0, answer.Length);
                            // The answer has already been written, so the client receives it
                            // before the connection is closed by leaving the using block.
                            if (HangUp)
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // Stopping the listener makes a pending AcceptTcpClient throw, which the empty catch
            // turns into the end of the thread; a connection already accepted is not closed here.
            _listener.Stop();
        }
    }
}
