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
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void SessionSetsAndReadsSettingsWaveformAndMeasurement(bool callbacks)
        {
            DalveTra6000 scope = new Instrument().Open(callbacks);
            try
            {
                scope.SCPI.CHANnel.SCALe.Command(Convert.ToUInt32(2), 0.5);
                double scale;
                scope.SCPI.CHANnel.SCALe.Query(Convert.ToUInt32(2), out scale);
                Assert.Equal(0.5, scale);

                scope.SCPI.TIMebase.MAIN.RANGe.Command(2e-3);
                double range;
                scope.SCPI.TIMebase.MAIN.RANGe.Query(out range);
                Assert.Equal(2e-3, range);

                scope.SCPI.WAVeform.POINts.Command("NORMal", 100);
                int format, type, points, count, xreference, yreference;
                double xincrement, xorigin, yincrement, yorigin;
                scope.SCPI.WAVeform.PREamble.Query(out format, out type, out points, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
                Assert.Equal(100, points);
                Assert.Equal(2e-5, xincrement, 12);
                Assert.Equal(-1e-3, xorigin, 12);
                Assert.Equal(128, yreference);

                byte[] data;
                scope.SCPI.WAVeform.DATA.QueryBlockUInt8(out data);
                Assert.Equal(100, data.Length);
                Assert.Equal(99, data[99]);

                double vpp;
                scope.SCPI.MEASure.VPP.Query("CHANnel2", out vpp);
                Assert.Equal(4.0, vpp);
            }
            finally
            {
                ((IDisposable)scope).Dispose();
            }
        }

        [Fact]
        public void EveryCallOfScopeDriver6000FindsItsSyntaxInTheSdl()
        {
            DalveTra6000 scope = new Instrument().Open(true);
            try
            {
                int i;
                double d;
                bool b;
                string s;
                byte[] block;
                scope.Transport.DefaultTimeout.Set(scope.Transport.DefaultTimeout.Get());
                scope.Transport.ErrorQueryBehavior.Set("None");
                scope.SCPI.ESR.Query(out i);
                scope.SCPI.SYSTem.ERRor.Query(out i, out s);
                Assert.Equal("No error", s);
                scope.SCPI.RUN.Command();
                scope.SCPI.OPERegister.CONDition.Query(out i);
                scope.SCPI.AUToscale.Command(null, null, null, null, null);
                scope.SCPI.SAV.Command(Convert.ToInt16("3"));
                scope.SCPI.RCL.Command(Convert.ToInt16("3"));
                scope.SCPI.HARDcopy.LAYout.Command("PORTrait");
                scope.SCPI.SAVE.IMAGe.FORMat.Command("PNG");
                scope.SCPI.HARDcopy.INKSaver.Command(false);
                scope.SCPI.DISPlay.DATA.Query("PNG", "SCReen", "COLor", out block);
                Assert.Equal(1000, block.Length);
                string batching = scope.Transport.CommandBatching.Get();
                scope.Transport.CommandBatching.Set("BatchAndReduce");
                scope.SCPI.WAVeform.SOURce.Command("Channel1");
                scope.SCPI.WAVeform.POINts.MODE.Command("NORMal");
                scope.SCPI.WAVeform.FORMat.Command("BYTE");
                scope.SCPI.WAVeform.UNSigned.Command(true);
                scope.SCPI.WAVeform.POINts.Command(null, 50);
                scope.Transport.SendBatchedCommands.Invoke();
                scope.Transport.CommandBatching.Set(batching);
                scope.SCPI.DIGitize.Command(null, null, null, null, null);
                scope.SCPI.WAVeform.POINts.Query(out i);
                Assert.Equal(50, i);
                scope.SCPI.CHANnel.OFFSet.Command(Convert.ToUInt32(1), -0.5);
                scope.SCPI.CHANnel.OFFSet.Query(Convert.ToUInt32(1), out d);
                Assert.Equal(-0.5, d);
                scope.SCPI.CHANnel.DISPlay.Command(Convert.ToUInt32(3), true);
                scope.SCPI.CHANnel.DISPlay.Query(Convert.ToUInt32(3), out b);
                Assert.True(b);
                scope.SCPI.CHANnel.PROBe.Query(1, out d);
                scope.SCPI.TIMebase.MAIN.SCALe.Command(1e-4);
                scope.SCPI.TIMebase.MAIN.SCALe.Query(out d);
                scope.SCPI.TIMebase.MAIN.POSition.Command(1e-5);
                scope.SCPI.TIMebase.MAIN.POSition.Query(out d);
                Assert.Equal(1e-5, d);
                scope.SCPI.TIMebase.MODE.Command("MAIN");
                scope.SCPI.TIMebase.MODE.Query(out s);
                scope.SCPI.TIMebase.REFerence.Command("CENTer");
                scope.SCPI.TIMebase.REFerence.Query(out s);
                Assert.Equal("CENTer", s);
                scope.SCPI.ACQuire.MODE.Command("RTIMe");
                scope.SCPI.AUToscale.AMODE.Command("NORMal");
                scope.SCPI.AUToscale.AMODE.Query(out s);
                scope.SCPI.WAVeform.TYPE.Query(out s);
                scope.SCPI.ACQuire.TYPE.Command("NORMal");
                scope.SCPI.ACQuire.POINts.Query(out i);
                scope.SCPI.TRIGger.MODE.Command("EDGE");
                scope.SCPI.TRIGger.EDGE.SOURce.Command("CHANnel2");
                scope.SCPI.TRIGger.EDGE.SOURce.Query(out s);
                Assert.Equal("CHANnel2", s);
                scope.SCPI.TRIGger.EDGE.SLOPe.Command("NEG");
                scope.SCPI.TRIGger.EDGE.SLOPe.Query(out s);
                scope.SCPI.TRIGger.EDGE.LEVel.Command(0.25f, null);
                scope.SCPI.TRIGger.EDGE.LEVel.Query(null, out d);
                Assert.Equal(0.25, d);
                scope.SCPI.TRIGger.SWEep.Command("AUTO");
                scope.SCPI.TRIGger.SWEep.Query(out s);
                scope.SCPI.MEASure.CLEar.Command();
                scope.SCPI.MEASure.RESults.Query(out s);
                string channel = "CHANnel1";
                scope.SCPI.MEASure.VMAX.Command(channel);
                scope.SCPI.MEASure.VMAX.Query(channel, out d);
                scope.SCPI.MEASure.VMIN.Command(channel);
                scope.SCPI.MEASure.VMIN.Query(channel, out d);
                scope.SCPI.MEASure.VPP.Command(channel);
                scope.SCPI.MEASure.VPP.Query(channel, out d);
                scope.SCPI.MEASure.FREQuency.Command(channel);
                scope.SCPI.MEASure.FREQuency.Query(channel, out d);
                scope.SCPI.MEASure.RISetime.Command(channel);
                scope.SCPI.MEASure.RISetime.Query(channel, out d);
                scope.SCPI.MEASure.FALLtime.Command(channel);
                scope.SCPI.MEASure.FALLtime.Query(channel, out d);
                scope.SCPI.MARKer.X1Y1source.Query(out s);
                scope.SCPI.MARKer.X2Y2source.Query(out s);
                scope.SCPI.MARKer.X1Position.Query(out d);
                scope.SCPI.MARKer.X2Position.Query(out d);
                scope.SCPI.MARKer.Y1Position.Query(out d);
                scope.SCPI.MARKer.Y2Position.Query(out d);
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
            private readonly Dictionary<string, string> _settings = new Dictionary<string, string>();

            /// <summary>Opens the session as ScopeDriver6000 does: on a location (here 127.0.0.1) or through the callback constructor.</summary>
            public DalveTra6000 Open(bool callbacks)
            {
                if (callbacks)
                {
                    return new DalveTra6000(
                        new DalveTra6000.CommandType((timeout, buffer, length) => Handle(Encoding.ASCII.GetString(buffer, 0, (int)length))),
                        new DalveTra6000.QueryType((int timeout, byte[] send, long sendLength, out byte[] read, out int readLength) =>
                        {
                            read = Handle(Encoding.ASCII.GetString(send, 0, (int)sendLength));
                            readLength = read.Length;
                        }));
                }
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
                        listener.Stop();
                        socket.ReceiveTimeout = 10000;
                        var pending = new StringBuilder();
                        var buffer = new byte[4096];
                        int n;
                        while ((n = socket.Receive(buffer)) > 0)
                        {
                            pending.Append(Encoding.ASCII.GetString(buffer, 0, n));
                            string text = pending.ToString();
                            int end;
                            while ((end = text.IndexOf('\n')) >= 0)
                            {
                                byte[] reply = Handle(text.Substring(0, end));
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
                foreach (string line in message.Split(new[] { '\n', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string text = line.Trim();
                    int space = text.IndexOf(' ');
                    string header = ShortForm(space < 0 ? text : text.Substring(0, space));
                    string argument = space < 0 ? "" : text.Substring(space + 1).Trim();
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
                if (header.EndsWith("ERR"))
                {
                    text = "+0,\"No error\"";
                }
                else if (header == ":WAV:PRE")
                {
                    double range = Setting(":TIM:MAIN:RANG", 1e-3);
                    int points = Points();
                    text = string.Format(CultureInfo.InvariantCulture, "0,0,{0},1,{1:R},{2:R},0,0.01,0,128", points, range / points, -range / 2);
                }
                else if (header == ":WAV:DATA" || header == ":DISP:DATA")
                {
                    int points = Points();
                    var block = new List<byte>(Encoding.ASCII.GetBytes("#8" + points.ToString("D8", CultureInfo.InvariantCulture)));
                    for (int i = 0; i < points; i++)
                    {
                        block.Add((byte)i);
                    }
                    block.Add((byte)'\n');
                    return block.ToArray();
                }
                else if (header.StartsWith(":MEAS:V"))
                {
                    // a signal that fills the screen: 8 divisions peak to peak
                    double scale = Setting(":" + ShortForm(argument) + ":SCAL", 1.0);
                    double value = header == ":MEAS:VPP" ? 8 * scale : header == ":MEAS:VMAX" ? 4 * scale : -4 * scale;
                    text = value.ToString("R", CultureInfo.InvariantCulture);
                }
                else if (header.StartsWith(":MEAS:") && argument.Length > 0)
                {
                    text = "9.9E+37"; // no edge: the scope's invalid value
                }
                else
                {
                    string value;
                    text = _settings.TryGetValue(header, out value) ? value : "0";
                }
                return Encoding.ASCII.GetBytes(text + "\n");
            }

            private int Points()
            {
                string value;
                _settings.TryGetValue(":WAV:POIN", out value);
                string[] parts = (value ?? "1000").Split(',');
                return int.Parse(parts[parts.Length - 1], CultureInfo.InvariantCulture);
            }

            private double Setting(string header, double missing)
            {
                string value;
                return _settings.TryGetValue(header, out value) ? double.Parse(value, CultureInfo.InvariantCulture) : missing;
            }

            /// <summary>":CHANnel1:SCALe?" and ":CHAN1:SCAL?" both give ":CHAN1:SCAL?".</summary>
            private static string ShortForm(string header)
            {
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
