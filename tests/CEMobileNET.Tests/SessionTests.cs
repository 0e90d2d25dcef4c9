/*
 * Tests a SCPI session end to end. Each test opens a source described by Example.idf, either
 * against a loopback instrument or through a callback connection. It then invokes nodes of the
 * SCPI hierarchy and checks either the exact text sent out or the typed values parsed from canned
 * replies. Sent messages are read back in order with Next, so the :SYST:ERR? query that follows a
 * command appears between the commands and must be read past.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.Scpi;
using Xunit;

namespace CEMobileNET.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// Creates the source from this test assembly and connects it before returning, because
        /// every node invocation below expects a connected session.
        /// </summary>
        private static ISource Open(string location)
        {
            ISource rh = ScpiExecutionFactory.CreateSource(typeof(SessionTests).Assembly, location, "Example.idf", RHFlags.Runtime, 2000);
            rh.Connect();
            return rh;
        }

        /// <summary>
        /// Looks up a path in the "SCPI" tree and returns its resource, which the tests call with
        /// Invoke.
        /// </summary>
        private static IBehavior Node(ISource rh, string path)
        {
            return rh.GetNode("SCPI", new HierarchyPath(path)).Resource;
        }

        [Fact]
        public void CommandWithNumericAndEnumParametersGoesOutAsScpiText()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            using (ISource rh = Open(instrument.Address))
            {
                // The first Invoke argument selects the syntax: 0 is the command form, and 1 is
                // the query form, as the Syntaxes[1] timeout test shows. The enum value "chan2" is
                // written as CHANnel2.
                Node(rh, "TRIGger:LEVel").Invoke(0, 1.5, "chan2");
                Assert.Equal(":TRIGger:LEVel 1.5,CHANnel2", instrument.Next());
                Assert.Equal(":SYST:ERR?", instrument.Next());

                // The unsigned 3u is placed into the header as the channel number, giving
                // CHANnel3.
                Node(rh, "CHANnel:SCALe").Invoke((uint)0, 3u, 0.02);
                Assert.Equal(":CHANnel3:SCALe 0.02", instrument.Next());

                // This is the error query that follows the SCALe command, read before the array
                // command goes out.
                Assert.Equal(":SYST:ERR?", instrument.Next());
                Node(rh, "ARBitrary:DATA").Invoke(0, new double[] { 0.5, -1 });
                // The array goes out as a definite-length block: after '#', the digit 1 says one
                // length digit follows, and 7 is the byte count of "0.5,-1,".
                Assert.Equal(":ARBitrary:DATA #170.5,-1,", instrument.Next());
            }
        }

        [Fact]
        public void QueryRepliesComeBackAsTypedValues()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            using (ISource rh = Open(instrument.Address))
            {
                instrument.Reply(":CHANnel1:SCALe?", "+5.00000E-01");
                instrument.Reply(":CHANnel1:COUPling?", "DC");
                instrument.Reply(":CHANnel1:DISPlay?", "1");
                instrument.Reply("*IDN?", "KEYSIGHT TECHNOLOGIES,DSOX3034A,MY123,07.20");
                // The block "#15a\nb,c" declares five data bytes, so the embedded newline and
                // comma belong to the data and do not end the reply.
                instrument.Reply(":DISPlay:DATA? PNG", "#15a\nb,c");
                // Raw block reply: "#14" announces four bytes, which are read as two 16-bit
                // values. The bytes 1,0 give 1 and 0xFF,0xFF give -1.
                instrument.Reply(":WAVeform:DATA?", new byte[] { (byte)'#', (byte)'1', (byte)'4', 1, 0, 0xFF, 0xFF, (byte)'\n' });

                Assert.Equal(0.5, (double)Node(rh, "CHANnel:SCALe").Invoke(1, 1u)[0]);
                Assert.Equal("DC", Node(rh, "CHANnel:COUPling").Invoke(1, 1u)[0]);
                Assert.Equal(true, Node(rh, "CHANnel:DISPlay").Invoke(0, 1u)[0]);
                Assert.Equal("KEYSIGHT TECHNOLOGIES,DSOX3034A,MY123,07.20", Node(rh, "*IDN").Invoke(0)[0]);
                Assert.Equal(Encoding.ASCII.GetBytes("a\nb,c"), (byte[])Node(rh, "DISPlay:DATA").Invoke(0, "png")[0]);
                Assert.Equal(new short[] { 1, -1 }, (short[])Node(rh, "WAVeform:DATA").Invoke(0)[0]);
            }
        }

        [Fact]
        public void CallbackLocationSendsAndReceivesThroughTheDelegates()
        {
            StringBuilder sent = new StringBuilder();
            // No using block here, so the source is not disposed by this test.
            ISource rh = ScpiExecutionFactory.CreateSource(typeof(SessionTests).Assembly, "[CALLBACK]", "Example.idf", RHFlags.Singleton);
            ((IScpiSource)rh).CallbackConnection.SetCallbacks(
                delegate(int timeout, byte[] buffer, long length) { sent.Append(Encoding.ASCII.GetString(buffer, 0, (int)length)); },
                delegate(int timeout, byte[] buffer, long length, out byte[] read, out int readLength)
                {
                    string query = Encoding.ASCII.GetString(buffer, 0, (int)length);
                    sent.Append(query);
                    // The fake instrument answers the error query with no error and answers every
                    // other query with "AC".
                    read = Encoding.ASCII.GetBytes(query.StartsWith(":SYST:ERR?") ? "0,\"No error\"\n" : "AC\n");
                    readLength = read.Length;
                });
            rh.Connect();

            Node(rh, "CHANnel:COUPling").Invoke(0, 2u, "DC");
            Assert.Equal("AC", Node(rh, "CHANnel:COUPling").Invoke(1, 4u)[0]);
            // The session appends a newline to each message it passes to the delegates, and it
            // sends an error query after both the command and the query.
            Assert.Equal(":CHANnel2:COUPling DC\n:SYST:ERR?\n:CHANnel4:COUPling?\n:SYST:ERR?\n", sent.ToString());
        }

        [Fact]
        public void ErrorReplyAndMissingReplyTakeTheRuntimeErrorPaths()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            using (ISource rh = Open(instrument.Address))
            {
                // An error reply to the automatic error query turns the *RST command into a
                // CommandExpertException that carries the code.
                instrument.Reply(":SYST:ERR?", "-113,\"Undefined header\"");
                CommandExpertException error = Assert.Throws<CommandExpertException>(() => Node(rh, "*RST").Invoke(0));
                Assert.Contains("-113", error.Message);

                // The error reply is reset to no error, so the next failure comes only from the
                // query reply that this instrument never gives.
                instrument.Reply(":SYST:ERR?", "+0,\"No error\"");
                IBehavior scale = Node(rh, "CHANnel:SCALe");
                ((IScpiBehaviorDescription)scale.Syntaxes[1]).Timeout = 300;
                // No reply is registered for ":CHANnel1:SCALe?", so the 300 timeout set on the
                // query syntax expires.
                Assert.Throws<CommunicationTimeoutException>(() => scale.Invoke(1, 2u));
            }
        }

        [Fact]
        public void ReplyCutShortByTheInstrumentClosingFailsTheQuery()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            {
                // The source is disposed by hand at the end, still inside the instrument's using
                // block.
                ISource rh = Open(instrument.Address);
                // The reply has no terminating newline, so the read stays incomplete until the
                // instrument closes the connection.
                instrument.Reply(":CHANnel1:COUPling?", Encoding.ASCII.GetBytes("A"));
                instrument.HangUp = true;
                // The query runs on a task so the test can bound its wait to 5000 ms instead of
                // hanging.
                Task<object[]> query = Task.Run(() => Node(rh, "CHANnel:COUPling").Invoke(1, 1u));
                Assert.True(Task.WhenAny(query, Task.Delay(5000)).Result == query, "the query still waits after the instrument closed the connection");
                Assert.IsType<CommunicationException>(query.Exception.InnerException);
                rh.Dispose();
            }
        }

        [Fact]
        public void TransportEntitiesTakeStringsAndNoTimeoutWaitsForTheReply()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            using (ISource rh = Open(instrument.Address))
            {
                IEntity errorQuery = rh.GetNode("Transport", new HierarchyPath("ErrorQueryBehavior")).Resource;
                // Setting the error query behaviour to "None" stops the :SYST:ERR? follow-up,
                // which is why Received is empty after the query.
                errorQuery.Set("None");
                ((IEntity)rh.GetNode("Transport", new HierarchyPath("DefaultTimeout")).Resource).Set(-1);

                // The instrument delays its reply by 200, and with -1 set as the default timeout
                // the query must still return "AC".
                instrument.Delay = 200;
                instrument.Reply(":CHANnel1:COUPling?", "AC");
                Assert.Equal("AC", Node(rh, "CHANnel:COUPling").Invoke(1, 1u)[0]);
                Assert.Equal(":CHANnel1:COUPling?", instrument.Next());
                Assert.Empty(instrument.Received);
            }
        }

        [Fact]
        public void BatchedCommandsGoOutTogetherWhenSent()
        {
            using (LoopbackInstrument instrument = new LoopbackInstrument())
            using (ISource rh = Open(instrument.Address))
            {
                IEntity batching = rh.GetNode("Transport", new HierarchyPath("CommandBatching")).Resource;
                // In "BatchAndReduce" mode the commands are held back instead of being written, as
                // the empty Received check confirms.
                batching.Set("BatchAndReduce");
                Node(rh, "CHANnel:SCALe").Invoke(0, 1u, 0.5);
                Node(rh, "*RST").Invoke(0);
                Assert.Empty(instrument.Received);

                ((IBehavior)rh.GetNode("Transport", new HierarchyPath("SendBatchedCommands")).Resource).Invoke(0);
                // Sending the batch writes both commands as one message joined by ';', followed by
                // a single error query.
                Assert.Equal(":CHANnel1:SCALe 0.5;*RST", instrument.Next());
                Assert.Equal(":SYST:ERR?", instrument.Next());
            }
        }
    }
}
