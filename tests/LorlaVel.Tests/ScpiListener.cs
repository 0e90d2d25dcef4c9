/*
 * Acts as a loopback SCPI instrument for the session tests. A background thread accepts one TCP
 * client and feeds each line it reads to Answer, which records the line and looks up its reply.
 * Tests fill the reply table with Reply before the matching query is sent, and read what arrived,
 * in order, with Next. Sessions built on delegates call Answer directly and share the same table
 * and queue.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace LorlaVel.Tests
{
    /// <summary>
    /// A SCPI instrument on 127.0.0.1 for the tests: records each line received and answers the
    /// queries found in its reply table; Answer also serves the sessions' callback constructors.
    /// </summary>
    public sealed class ScpiListener : IDisposable
    {
        /// <summary>
        /// Port 0 lets the OS choose a free port; Address reads it back from the started listener.
        /// </summary>
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// Keys match without regard to case, but otherwise a query must equal its key exactly,
        /// spacing included.
        /// </summary>
        private readonly Dictionary<string, byte[]> _replies = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase);

        public ScpiListener()
        {
            Received = new BlockingCollection<string>();
            Reply("*IDN?", "KEYSIGHT TECHNOLOGIES,DSO-X 3024A,MY54100101,07.20.2017061500");
            _listener.Start();
            // A background thread does not keep the process alive while it waits in Accept or
            // ReadLine.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address
        {
            get { return "127.0.0.1:" + ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public BlockingCollection<string> Received { get; private set; }

        public void Reply(string query, string answer)
        {
            // Text replies get a trailing newline as their terminator; byte replies are stored
            // exactly as given.
            Reply(query, Encoding.ASCII.GetBytes(answer + "\n"));
        }

        public void Reply(string query, byte[] answer)
        {
            lock (_replies)
                _replies[query] = answer;
        }

        /// <summary>The next line received, or null after 2 s.</summary>
        public string Next()
        {
            string line;
            return Received.TryTake(out line, 2000) ? line : null;
        }

        /// <summary>Records one message and returns the answer to its query (null for a command).</summary>
        public byte[] Answer(string message)
        {
            byte[] answer = null;
            // A message may hold several lines, and each is recorded. For a line with '?', answer
            // becomes its table entry or null if none, so the result is the last query line's
            // answer; command lines leave it unchanged.
            foreach (string line in message.TrimEnd('\n').Split('\n'))
            {
                Received.Add(line);
                lock (_replies)
                    if (line.Contains("?") && !_replies.TryGetValue(line, out answer))
                        answer = null;
            }
            return answer;
        }

        /// <summary>
        /// Only the first client is served. Once that client closes, or Dispose stops the listener,
        /// the thread ends at end of stream or on the swallowed exception.
        /// </summary>
        private void Serve()
        {
            try
            {
                using (TcpClient client = _listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        byte[] answer = Answer(line);
                        // Commands, and queries with no table entry, get nothing written back.
                        if (answer != null)
                            stream.Write(answer, 0, answer.Length);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            // Stop closes the listening socket; an accepted client connection stays open until the
            // thread's using block ends.
            _listener.Stop();
        }
    }
}
