using System;
using System.Net.Sockets;
using System.Threading;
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
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A"))
            {
                // A ScopeSim started by hand (the README's port) may hold the port for a while.
                for (DateTime end = DateTime.UtcNow.AddMinutes(2); ; Thread.Sleep(1000))
                    try { sim.Start(5025); break; } catch (SocketException) when (DateTime.UtcNow < end) { }
                Scope scope = new Scope();
                ScopeTests.Run(scope, scope.ConnectToScope(new IoTest("127.0.0.1"), (level, message) => { }, false), "ioTestScope",
                    () => ScopeTests.TracesAndVoltPerDiv(sim, scope));
            }
        }
    }
}
