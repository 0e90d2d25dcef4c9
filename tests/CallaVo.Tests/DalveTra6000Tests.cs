/*
 * Drives a DalveTra6000 session against a private Instrument, either over a loopback socket or
 * through the session's callback constructor, and checks that settings, the waveform and a
 * measurement come back as expected. Instrument.Handle is the core. It splits each message on
 * newlines and ';' and reduces every header to its short form by dropping lower-case letters. It
 * stores a command's argument under that header and passes a query to Answer. Answer computes the
 * preamble, the data block and the voltage measurements from the stored settings, so every number
 * the test asserts follows from the commands it sent before. On the socket path Serve feeds
 * Handle; on the callback path the delegates call Handle directly.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Agilent.CommandExpert.ScpiNet.CallaVo;
using Xunit;

namespace CallaVo.Tests
{
    /// <summary>The 6000 session as ScopeDriver6000 drives it, over TCP on 127.0.0.1 and through its callback constructor.</summary>
    public class DalveTra6000Tests
    {
        /// <summary>
        /// Both transports run the same assertions, so a case that fails only for one value points
        /// at that transport.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SessionSetsAndReadsSettingsWaveformAndMeasurement(bool callbacks)
        {
            DalveTra6000 scope = new Instrument().Open(callbacks);
            try
            {
                // The instrument stores the argument text under the short-form header and the
                // query returns that text, so 0.5 comes back only when the command and the query
                // reach the same header.
                scope.SCPI.CHANnel.SCALe.Command(2u, 0.5);
                double scale;
                scope.SCPI.CHANnel.SCALe.Query(2u, out scale);
                Assert.Equal(0.5, scale);

                // The preamble derives its range from this: 10 × 2e-4 = 2e-3 s.
                scope.SCPI.TIMebase.MAIN.SCALe.Command(2e-4);

                // The stored argument keeps its parts separated by ','; Points takes the last
                // part, 100 here.
                scope.SCPI.WAVeform.POINts.Command("NORMal", 100);
                int format, type, points, count, xreference, yreference;
                double xincrement, xorigin, yincrement, yorigin;
                // Traced: xincrement = 2e-3 / 100 = 2e-5, xorigin = -2e-3 / 2 = -1e-3, and
                // yreference is the fixed 128 of the reply.
                scope.SCPI.WAVeform.PREamble.Query(out format, out type, out points, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
                Assert.Equal(100, points);
                // Both values come from a floating division, so they are compared to 12 decimal
                // places rather than exactly.
                Assert.Equal(2e-5, xincrement, 12);
                Assert.Equal(-1e-3, xorigin, 12);
                Assert.Equal(128, yreference);

                byte[] data;
                // The instrument sends "#800000100", then the bytes 0 to 99, then a newline; byte
                // i holds i, so data[99] is 99.
                scope.SCPI.WAVeform.DATA.QueryBlockUInt8(out data);
                Assert.Equal(100, data.Length);
                Assert.Equal(99, data[99]);

                double vpp;
                // If the argument reaches the instrument as written, Answer shortens it to
                // "CHAN2", reads ":CHAN2:SCAL" = 0.5 and gives 8 × 0.5 = 4.0.
                scope.SCPI.MEASure.VPP.Query("CHANnel2", out vpp);
                Assert.Equal(4.0, vpp);
            }
            finally
            {
                ((IDisposable)scope).Dispose();
            }
        }

        /// <summary>
        /// A small SCPI instrument for the tests: keeps what it is sent, answers a query with the value last set under
        /// its header (short form), and computes the preamble, the waveform block and the measurements from its settings.
        /// </summary>
        private sealed class Instrument
        {
            /// <summary>
            /// Keyed by the short-form header without '?', holding the raw argument text; a later
            /// command to the same header replaces the earlier one.
            /// </summary>
            private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

            /// <summary>Opens the session as ScopeDriver6000 does: on a location (here 127.0.0.1) or through the callback constructor.</summary>
            public DalveTra6000 Open(bool callbacks)
            {
                if (callbacks)
                {
                    // On this path no socket is used: the command delegate discards Handle's
                    // result, and the query delegate returns Handle's bytes and their count.
                    return new DalveTra6000(
                        new DalveTra6000.CommandType((timeout, buffer, length) => Handle(Encoding.ASCII.GetString(buffer, 0, (int)length))),
                        new DalveTra6000.QueryType((int timeout, byte[] send, long sendLength, out byte[] read, out int readLength) =>
                        {
                            read = Handle(Encoding.ASCII.GetString(send, 0, (int)sendLength));
                            readLength = read.Length;
                        }));
                }
                // The listener is started before the session is created, so the session's connect
                // succeeds and the thread accepts it.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                new Thread(() => Serve(listener)) { IsBackground = true }.Start();
                return new DalveTra6000("127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port, 5000);
            }

            private void Serve(TcpListener listener)
            {
                try
                {
                    using (Socket socket = listener.AcceptSocket())
                    {
                        // Stopping the listener after the first accept limits each Instrument to
                        // one session and frees the port.
                        listener.Stop();
                        // If the session goes silent for ten seconds, Receive throws a
                        // SocketException, which the catch below turns into the end of the thread
                        // instead of a thread blocked for good.
                        socket.ReceiveTimeout = 10000;
                        var pending = new StringBuilder();
                        var buffer = new byte[4096];
                        int n;
                        while ((n = socket.Receive(buffer)) > 0)
                        {
                            pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                            string text = pending.ToString();
                            int end;
                            // One Receive may hold part of a message or several messages: every
                            // complete line is handled, and the rest stays in pending for the next
                            // read.
                            while ((end = text.IndexOf('\n')) >= 0)
                            {
                                byte[] reply = Handle(text.Substring(0, end));
                                // Commands give an empty reply, so bytes go back only for queries.
                                if (reply.Length > 0)
                                {
                                    socket.Send(reply);
                                }
                                text = text.Substring(end + 1);
                            }
                            pending.Clear().Append(text);
                        }
                    }
                }
                catch (SocketException)
                {
                }
            }

            public byte[] Handle(string message)
            {
                var replies = new List<byte>();
                // Each part of a compound message is handled on its own and the replies are joined
                // in order; RemoveEmptyEntries skips a trailing ';' or newline.
                foreach (string line in message.Split(new[] { '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string text = line.Trim();
                    int space = text.IndexOf(' ');
                    // Only the header is shortened; the argument is kept as sent, so values and
                    // mnemonics in it keep their case.
                    string header = ShortForm(space < 0 ? text : text.Substring(0, space));
                    string argument = space < 0 ? "" : text.Substring(space + 1).Trim();
                    // The '?' is stripped before Answer so a query looks up the same key its
                    // command stored.
                    if (!header.EndsWith("?"))
                    {
                        _settings[header] = argument;
                        continue;
                    }
                    replies.AddRange(Answer(header.TrimEnd('?'), argument));
                }
                return replies.ToArray();
            }

            private byte[] Answer(string header, string argument)
            {
                string text;
                // Matching on the end catches an error query however its path begins.
                if (header.EndsWith("ERR"))
                {
                    text = "+0,\"No error\"";
                }
                else if (header == ":WAV:PRE")
                {
                    // Without a time scale the default 1e-4 gives a range of 1e-3 s.
                    double range = 10 * Setting(":TIM:MAIN:SCAL", 1e-4);
                    int points = Points();
                    // Fields in order: format, type, points, count, xincrement, xorigin,
                    // xreference, yincrement, yorigin, yreference; "R" keeps full precision for
                    // the test's comparison.
                    text = string.Format(CultureInfo.InvariantCulture, "0,0,{0},1,{1:R},{2:R},0,0.01,0,128", points, range / points, -range / 2);
                }
                else if (header == ":WAV:DATA")
                {
                    int points = Points();
                    // An eight-digit byte count follows "#8", e.g. 100 points give "#800000100".
                    var block = new List<byte>(Encoding.ASCII.GetBytes("#8" + points.ToString("D8", CultureInfo.InvariantCulture)));
                    for (int i = 0; i < points; i++)
                    {
                        // The cast wraps, so with more than 256 points the values start again at
                        // 0.
                        block.Add((byte)i);
                    }
                    block.Add((byte)'\n');
                    // Returns here because the block already ends in its newline; the shared
                    // ending below would add a second one.
                    return block.ToArray();
                }
                else if (header.StartsWith(":MEAS:V"))
                {
                    // a signal that fills the screen: 8 divisions peak to peak
                    double scale = Setting(":" + ShortForm(argument) + ":SCAL", 1.0);
                    // VPP is 8 divisions, VMAX +4, and any other header starting ":MEAS:V", such
                    // as VMIN, gives -4 divisions.
                    double value = header == ":MEAS:VPP" ? 8 * scale : header == ":MEAS:VMAX" ? 4 * scale : -4 * scale;
                    text = value.ToString("R", CultureInfo.InvariantCulture);
                }
                else
                {
                    string value;
                    // A header never set is answered with "0".
                    text = _settings.TryGetValue(header, out value) ? value : "0";
                }
                return Encoding.ASCII.GetBytes(text + "\n");
            }

            private int Points()
            {
                string value;
                _settings.TryGetValue(":WAV:POIN", out value);
                // With no points set the count is 1000; a bare count without a mode is one part
                // and is read the same way.
                string[] parts = (value ?? "1000").Split(',');
                return int.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture);
            }

            private double Setting(string header, double missing)
            {
                string value;
                // Stored text that is not a number makes double.Parse throw a FormatException.
                return _settings.TryGetValue(header, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : missing;
            }

            /// <summary>":CHANnel1:SCALe?" and ":CHAN1:SCAL?" both give ":CHAN1:SCAL?".</summary>
            private static string ShortForm(string header)
            {
                // Every lower-case letter is dropped; upper case, digits, ':' and '?' stay.
                var result = new StringBuilder();
                foreach (char c in header)
                {
                    if (!char.IsLower(c))
                    {
                        result.Append(c);
                    }
                }
                return result.ToString();
            }
        }
    }
}
