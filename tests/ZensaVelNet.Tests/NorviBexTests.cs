/*
 * Runs the NorviBex SCPI client against a small in-memory device that records every line, stores
 * settings and answers queries from them. One command sequence is driven twice: once over a TCP
 * session to the device's loopback listener, and once through send and query callbacks that call
 * Handle directly. Both paths are held to the same assertions. A third test reads the recorded
 * lines to see how omitted optional arguments are written.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Xunit;

namespace ZensaVelNet.Tests
{
    /// <summary>
    /// A small SCPI device for the tests: keeps what it is set to and answers queries from that state.
    /// </summary>
    internal sealed class FakeInfiniium
    {
        /// <summary>
        /// Every trimmed line in arrival order; it is added to under a lock because the listener
        /// thread writes it.
        /// </summary>
        public readonly List<string> Received = new List<string>();
        /// <summary>
        /// Keyed by the upper-cased header without its leading colon; for example, ':chan1:scal
        /// 0.25' stores CHAN1:SCAL -&gt; 0.25, which a later query of that header echoes.
        /// </summary>
        private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();
        public static readonly sbyte[] Samples = { -128, -64, -1, 0, 1, 64, 100, 127 };

        // Handles one message; returns the reply bytes of its last query, or null.
        public byte[] Handle(string message)
        {
            byte[] reply = null;
            // Semicolons and newlines both separate commands; each query overwrites reply, so only
            // the last query's answer is returned.
            foreach (string part in message.Split(new[] { '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string line = part.Trim();
                lock (Received) Received.Add(line);
                int space = line.IndexOf(' ');
                string header = (space < 0 ? line : line.Substring(0, space)).TrimStart(':').ToUpperInvariant();
                string args = space < 0 ? "" : line.Substring(space + 1).Trim();
                if (!header.EndsWith("?"))
                {
                    _settings[header] = args;
                    continue;
                }
                header = header.TrimEnd('?');
                // Matching by prefix and substring lets short and long SCPI forms, such as
                // SYST:ERR and SYSTEM:ERROR, get the same answer.
                if (header.StartsWith("SYST") && header.Contains("ERR"))
                    reply = Text("0,\"No error\"");
                else if (header.StartsWith("WAV") && header.Contains("PRE"))
                    reply = Text(string.Format(CultureInfo.InvariantCulture,
                        "0,2,{0},1,1.0E-09,-4.0E-09,0,{1:R},0.0E+00,0,1,1,0", Samples.Length, Scale() / 32.0));
                else if (header.StartsWith("WAV") && header.Contains("DATA"))
                {
                    // A definite-length block: with 8 samples the header is #18, followed by 8 raw
                    // bytes and a newline; the one-digit length field holds only for fewer than
                    // ten samples.
                    var block = new List<byte>(Encoding.ASCII.GetBytes("#1" + Samples.Length));
                    foreach (sbyte s in Samples) block.Add((byte)s);
                    block.Add((byte)'\n');
                    reply = block.ToArray();
                }
                else if (header.StartsWith("MEAS"))
                    reply = Text(string.Format(CultureInfo.InvariantCulture, "{0:E4},0", 4 * Scale()));
                else
                {
                    string value;
                    // Any other query echoes the last value set for that header, or 0 if it was
                    // never set.
                    reply = Text(_settings.TryGetValue(header, out value) ? value : "0");
                }
            }
            return reply;
        }

        private double Scale()
        {
            // Takes the first channel-scale setting found in dictionary order, or 1.0 when none
            // was set; a non-numeric value makes double.Parse throw.
            foreach (var pair in _settings)
                if (pair.Key.StartsWith("CHAN") && pair.Key.Contains("SCAL"))
                    return double.Parse(pair.Value, CultureInfo.InvariantCulture);
            return 1.0;
        }

        private static byte[] Text(string s) { return Encoding.ASCII.GetBytes(s + "\n"); }

        // Serves one connection on 127.0.0.1; returns "127.0.0.1:port".
        public string Listen()
        {
            // The listener is started before the address is returned, so a client can connect as
            // soon as it has it.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var thread = new Thread(() =>
            {
                try
                {
                    using (Socket socket = listener.AcceptSocket())
                    {
                        // A read blocked longer than 10 s throws SocketException, which ends the
                        // thread; a peer closing the socket makes Receive return 0 and ends the
                        // loop.
                        socket.ReceiveTimeout = 10000;
                        var buffer = new byte[4096];
                        var pending = new StringBuilder();
                        int n;
                        while ((n = socket.Receive(buffer)) > 0)
                        {
                            pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                            string text = pending.ToString();
                            // Only text up to the last newline is handled; a partial line stays in
                            // pending until the rest arrives.
                            int end = text.LastIndexOf('\n');
                            if (end < 0) continue;
                            pending.Remove(0, end + 1);
                            byte[] reply = Handle(text.Substring(0, end));
                            if (reply != null) socket.Send(reply);
                        }
                    }
                }
                catch (SocketException) { }
                finally { listener.Stop(); }
            });
            thread.IsBackground = true;
            thread.Start();
            return "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
        }
    }

    public class NorviBexTests
    {
        private static void DriveAsScopeDriver9000(NorviBex scope)
        {
            scope.Transport.DefaultTimeout.Set(5000);
            scope.Transport.ErrorQueryBehavior.Set("None");

            scope.SCPI.CHANnel.SCALe.Command(1u, 0.25);
            double voltPerDiv;
            scope.SCPI.CHANnel.SCALe.Query(1u, out voltPerDiv);
            Assert.Equal(0.25, voltPerDiv);

            scope.SCPI.WAVeform.SOURce.Command("Channel1");
            string preamble;
            scope.SCPI.WAVeform.PREamble.Query(out preamble);
            string[] values = preamble.Split(',');
            Assert.Equal("8", values[2]);
            // As read here, the preamble's third field is the sample count and its eighth is the
            // scale over 32: 0.25/32 = 0.0078125.
            Assert.Equal(0.25 / 32, double.Parse(values[7], CultureInfo.InvariantCulture), 9);

            sbyte[] data;
            scope.SCPI.WAVeform.DATA.QueryByte(null, null, out data);
            Assert.Equal(FakeInfiniium.Samples, data);

            double vmax;
            int state;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            // With SENDvalid on, the reply carries a value and a state: 4 x 0.25 = 1.0, and 0.
            scope.SCPI.MEASure.VMAX.QuerySendValidOn("CHANnel1", out vmax, out state);
            Assert.Equal(1.0, vmax, 6);
            Assert.Equal(0, state);

            string error;
            scope.SCPI.SYSTem.ERRor.Query("STRing", out error);
            Assert.Contains("No error", error);
        }

        [Fact]
        public void SessionOnLocationDrivesTheScope()
        {
            var device = new FakeInfiniium();
            NorviBex scope = new NorviBex(device.Listen(), 5000);
            try
            {
                DriveAsScopeDriver9000(scope);
            }
            finally
            {
                ((IDisposable)scope).Dispose();
            }
        }

        [Fact]
        public void CallbackSessionDrivesTheScope()
        {
            var device = new FakeInfiniium();
            NorviBex scope = new NorviBex(
                (int timeout, byte[] buffer, long length) => device.Handle(Encoding.ASCII.GetString(buffer, 0, (int)length)),
                (int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength) =>
                {
                    // Handle returns null for a message without a query, so this callback relies
                    // on being given only queries.
                    readBuffer = device.Handle(Encoding.ASCII.GetString(sendBuffer, 0, (int)sendLength));
                    readLength = readBuffer.Length;
                });
            DriveAsScopeDriver9000(scope);
            ((IDisposable)scope).Dispose();
        }

        [Fact]
        public void OmittedArgumentsAreLeftOut()
        {
            var device = new FakeInfiniium();
            NorviBex scope = new NorviBex(device.Listen(), 5000);
            try
            {
                scope.Transport.ErrorQueryBehavior.Set("None");
                scope.SCPI.DIGitize.Command((string[])null);
                scope.SCPI.MEASure.FREQuency.Command("CHANnel2", (string)null);
                double freq;
                int state;
                scope.SCPI.MEASure.FREQuency.QuerySendValidOn("CHANnel2", "RISing", out freq, out state);

                // The query waits for its reply, so by then the device has recorded all three
                // lines; the indices assume no other line arrived before them.
                Assert.Equal("DIG", device.Received[0].TrimStart(':').Substring(0, 3).ToUpperInvariant());
                Assert.DoesNotContain(" ", device.Received[0].Trim());
                Assert.EndsWith("CHANnel2", device.Received[1], StringComparison.OrdinalIgnoreCase);
                Assert.EndsWith("CHANnel2,RISing", device.Received[2], StringComparison.OrdinalIgnoreCase);
            }
            finally
            {
                ((IDisposable)scope).Dispose();
            }
        }
    }
}
