// Stand-in for the oscilloscope device: TCP socket server on 127.0.0.1 (SCPI over a raw socket, one line per message,
// one write per reply, each reply ending in a newline).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ScopeSim
{
    public sealed class ScopeSimServer : IDisposable
    {
        private TcpListener _listener;
        private readonly List<TcpClient> _clients = new List<TcpClient>();

        public SimScope Scope { get; private set; }
        public int Port { get; private set; }
        public Action<string> Log;

        public ScopeSimServer(string model, string firmware = null, string manufacturer = null)
        {
            Scope = new SimScope(model, firmware, manufacturer);
        }

        /// <summary>Starts listening on 127.0.0.1 (port 0: any free port); returns the port.</summary>
        public int Start(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            new Thread(AcceptLoop) { IsBackground = true, Name = "ScopeSim accept" }.Start();
            return Port;
        }

        private void AcceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = _listener.AcceptTcpClient();
                    lock (_clients) _clients.Add(client);
                    new Thread(() => Serve(client)) { IsBackground = true, Name = "ScopeSim client" }.Start();
                }
            }
            catch (Exception) { } // listener stopped
        }

        private void Serve(TcpClient client)
        {
            List<byte> line = new List<byte>();
            byte[] buf = new byte[4096];
            try
            {
                NetworkStream stream = client.GetStream();
                int n;
                while ((n = stream.Read(buf, 0, buf.Length)) > 0)
                {
                    for (int i = 0; i < n; i++)
                    {
                        if (buf[i] != (byte)'\n') { line.Add(buf[i]); continue; }
                        string msg = System.Text.Encoding.ASCII.GetString(line.ToArray()).TrimEnd('\r');
                        line.Clear();
                        byte[] reply = Scope.Execute(msg, Log);
                        if (reply != null)
                            stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception) { } // client gone
            finally
            {
                client.Close();
                lock (_clients) _clients.Remove(client);
            }
        }

        public void Dispose()
        {
            if (_listener != null) _listener.Stop();
            lock (_clients)
            {
                foreach (TcpClient c in _clients) c.Close();
                _clients.Clear();
            }
        }
    }
}
