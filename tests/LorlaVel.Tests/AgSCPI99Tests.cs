/*
 * Checks that an AgSCPI99 session asks *IDN? and gets the listener's identity reply, first over
 * TCP to the ScpiListener, then through the constructor that takes command and query delegates,
 * which call the listener's Answer directly. Both split the reply, trailing newline removed, into
 * the four comma-separated fields.
 */
using System;
using System.Text;
using Agilent.CommandExpert.ScpiNet.LanleTec;
using Xunit;

namespace LorlaVel.Tests
{
    public class AgSCPI99Tests
    {
        private static readonly string[] IdnFields = { "KEYSIGHT TECHNOLOGIES", "DSO-X 3024A", "MY54100101", "07.20.2017061500" };

        [Fact]
        public void IdnThroughTransportQueryComesBackAsItsFourFields()
        {
            using (ScpiListener scope = new ScpiListener())
            using (AgSCPI99 scpi = new AgSCPI99(scope.Address, 2000))
            {
                string raw;
                scpi.Transport.Query.Invoke("*IDN?", out raw);
                Assert.Equal(IdnFields, raw.TrimEnd('\n').Split(','));
            }
        }

        [Fact]
        public void CallbackConstructorAsksIdnThroughTheDelegates()
        {
            using (ScpiListener scope = new ScpiListener())
            {
                AgSCPI99 scpi = new AgSCPI99(
                    new AgSCPI99.CommandType(delegate(int timeout, byte[] buffer, long length) { scope.Answer(Encoding.ASCII.GetString(buffer, 0, (int)length)); }),
                    new AgSCPI99.QueryType(delegate(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength)
                    {
                        // The query delegate hands back the listener's answer bytes and their
                        // length; the command delegate passes the text on and drops any answer.
                        readBuffer = scope.Answer(Encoding.ASCII.GetString(sendBuffer, 0, (int)sendLength));
                        readLength = readBuffer.Length;
                    }));
                string response;
                scpi.Transport.Query.Invoke("*IDN?", out response);
                ((IDisposable)scpi).Dispose();
                Assert.Equal(IdnFields, response.TrimEnd('\n').Split(','));
                // Answer recorded the line it was given, so the queue shows exactly what the
                // session sent through the delegate.
                Assert.Equal("*IDN?", scope.Next());
            }
        }
    }
}
