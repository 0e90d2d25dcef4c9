/*
 * Runs the FenvoBex session against ScpiListener. The first test sends a waveform setup as one
 * batch, then queries the points, the preamble and the binary data. The second uses the delegate
 * constructor for one command and one query. Open connects over TCP with a 2000 ms timeout and
 * error query behavior None, and the tests check that their own lines are what the listener
 * receives first.
 */
using System;
using System.Linq;
using System.Text;
using Agilent.CommandExpert.ScpiNet.LorlaVel;
using Xunit;

namespace LorlaVel.Tests
{
    public class FenvoBexTests
    {
        /// <summary>
        /// The transport's default timeout is set to 2000 ms as well as the 2000 given to the
        /// constructor.
        /// </summary>
        private static FenvoBex Open(ScpiListener scope)
        {
            FenvoBex fenvoBex = new FenvoBex(scope.Address, 2000);
            fenvoBex.Transport.DefaultTimeout.Set(2000);
            fenvoBex.Transport.ErrorQueryBehavior.Set("None");
            return fenvoBex;
        }

        [Fact]
        public void WaveformSetupPreambleAndByteBlockAsScopeDriver3000ReadsThem()
        {
            using (ScpiListener scope = new ScpiListener())
            using (FenvoBex fenvoBex = Open(scope))
            {
                scope.Reply(":WAVeform:POINts?", "+4");
                scope.Reply(":WAVeform:PREamble?", "+0,+0,+4,+1,+2.00000000E-04,-4.00000000E-04,+0,+3.90625000E-02,+0.00000E+00,+128");
                // A definite-length block: '#', one length digit '1', then 4 data bytes; the fifth
                // byte, 10, lies past the block and the assertion expects it left out.
                scope.Reply(":WAVeform:DATA?", Encoding.ASCII.GetBytes("#14").Concat(new byte[] { 1, 128, 200, 255, 10 }).ToArray());

                string oldBatching = fenvoBex.Transport.CommandBatching.Get();
                // With batching on, the six commands are held and SendBatchedCommands sends them
                // as one line joined by ';', as the first received line shows; the earlier mode is
                // restored afterwards.
                fenvoBex.Transport.CommandBatching.Set("BatchAndReduce");
                fenvoBex.SCPI.WAVeform.SOURce.Command("Channel1");
                fenvoBex.SCPI.WAVeform.POINts.MODE.Command("NORMal");
                fenvoBex.SCPI.WAVeform.FORMat.Command("BYTE");
                fenvoBex.SCPI.WAVeform.UNSigned.Command(true);
                fenvoBex.SCPI.WAVeform.POINts.CommandPoints(1000);
                fenvoBex.SCPI.WAVeform.POINts.CommandPoints("500");
                fenvoBex.Transport.SendBatchedCommands.Invoke();
                fenvoBex.Transport.CommandBatching.Set(oldBatching);

                int points, format, type, count, xreference, yreference;
                double xincrement, xorigin, yincrement, yorigin;
                byte[] data;
                fenvoBex.SCPI.WAVeform.POINts.Query1(out points);
                fenvoBex.SCPI.WAVeform.PREamble.Query(out format, out type, out points, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
                fenvoBex.SCPI.WAVeform.DATA.QueryBYTE(out data);

                // The boolean true goes out as 1, and both POINts commands, 1000 and "500", are
                // kept in the order given.
                Assert.Equal(":WAVeform:SOURce Channel1;:WAVeform:POINts:MODE NORMal;:WAVeform:FORMat BYTE;:WAVeform:UNSigned 1;:WAVeform:POINts 1000;:WAVeform:POINts 500", scope.Next());
                // The preamble's ten fields come back parsed in order: format, type, points,
                // count, x increment, x origin, x reference, y increment, y origin, y reference.
                Assert.Equal(new object[] { 0, 0, 4, 1, 2e-4, -4e-4, 0, 0.0390625, 0.0, 128 },
                    new object[] { format, type, points, count, xincrement, xorigin, xreference, yincrement, yorigin, yreference });
                Assert.Equal(new byte[] { 1, 128, 200, 255 }, data);
            }
        }

        [Fact]
        public void CallbackConstructorSendsThroughTheDelegates()
        {
            using (ScpiListener scope = new ScpiListener())
            {
                // The reply must be in the table before the query, since Answer looks it up when
                // the delegate is called.
                scope.Reply(":TIMebase:SCALe?", "+1.0E-03");
                FenvoBex fenvoBex = new FenvoBex(
                    delegate(int timeout, byte[] buffer, long length) { scope.Answer(Encoding.ASCII.GetString(buffer, 0, (int)length)); },
                    delegate(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength)
                    {
                        readBuffer = scope.Answer(Encoding.ASCII.GetString(sendBuffer, 0, (int)sendLength));
                        readLength = readBuffer.Length;
                    });
                fenvoBex.Transport.ErrorQueryBehavior.Set("None");
                double scale;
                fenvoBex.SCPI.TIMebase.SCALe.Command(0.001);
                fenvoBex.SCPI.TIMebase.SCALe.Query(out scale);
                ((IDisposable)fenvoBex).Dispose();
                // The command reaches the listener as text with 0.001 written out, and the canned
                // reply +1.0E-03 parses back to 0.001.
                Assert.Equal(":TIMebase:SCALe 0.001", scope.Next());
                Assert.Equal(0.001, scale);
            }
        }
    }
}
