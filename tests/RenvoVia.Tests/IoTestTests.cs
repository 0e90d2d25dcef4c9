using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.DemoScope;
using ScopeSim;
using Xunit;

namespace RenvoVia.Tests
{
    /// <summary>IoTest connects to port 5025, fixed in its code: the tests that take that port run alone.</summary>
    [CollectionDefinition("Port 5025", DisableParallelization = true)]
    public class Port5025Collection { }

    [Collection("Port 5025")]
    public class IoTestTests
    {
        // Main's route for an address that starts with a digit: IoTest (a socket to the address's port 5025) and the
        // sessions' callback constructors, then Init and Enable.
        [Fact]
        public void DigitAddress_DrivesTheScopeThroughIoTest()
        {
            // Each test here starts its own simulator; the using block stops it after the Scope is
            // closed.
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A"))
            {
                // A ScopeSim started by hand (the README's port) may hold the port for a while.
                for (DateTime end = DateTime.UtcNow.AddMinutes(2); ; Thread.Sleep(1000))
                    try { sim.Start(5025); break; } catch (SocketException) when (DateTime.UtcNow < end) { }
                Scope scope = new Scope();
                // IoTest is handed in as an object, not as a "host:port" string, so this is the
                // only test of that overload.
                ScopeTests.Run(scope, scope.ConnectToScope(new IoTest("127.0.0.1"), (level, message) => { }, false), "ioTestScope",
                    () => ScopeTests.TracesAndVoltPerDiv(sim, scope));
            }
        }

        // An instrument that does not answer *IDN?, or closes the connection within its reply: the Scope reports that it
        // can't connect instead of waiting for ever.
        [Theory]
        [InlineData(null)]
        [InlineData("Keysight Technologies,DSO-X")]
        public void SilentOrClosingInstrument_GivesErrMsg(string partialReply)
        {
            // The listener plays the instrument on the port IoTest always dials.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 5025);
            for (DateTime end = DateTime.UtcNow.AddMinutes(2); ; Thread.Sleep(1000))
                try { listener.Start(); break; } catch (SocketException) when (DateTime.UtcNow < end) { }
            try
            {
                // The connect blocks until the instrument answers or gives up, so it runs on
                // another task while this thread plays the instrument.
                Task<ArgMap> connect = Task.Run(() => new Scope().ConnectToScope(new IoTest("127.0.0.1"), (level, message) => { }, false));
                using (Socket instrument = listener.AcceptSocket())
                {
                    // The query is read before any reply is sent. With null nothing is sent and
                    // the socket stays open, so only the Scope's own limit can end the connect.
                    instrument.Receive(new byte[256]);
                    if (partialReply != null)
                    {
                        instrument.Send(Encoding.ASCII.GetBytes(partialReply));
                        instrument.Close();
                    }
                    // The wait stays inside the using: leaving it would close the socket and turn
                    // the silent case into the closing one.
                    Assert.True(connect.Wait(15000), "no result after 15 s");
                }
                Assert.Contains("Can't connect to instrument", connect.Result.GetString(Scope.RESULT_ERROR_MSG_KEY));
            }
            finally { listener.Stop(); }
        }
    }
}
