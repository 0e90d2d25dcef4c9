using System;
using System.Net;
using System.Net.Sockets;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.App.DemoScope;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.InstrumentUtils;
using ScopeSim;
using Xunit;

namespace RenvoVia.Tests
{
    /// <summary>The scope build's home finds the mApp for an instrument address through MAppFinder ([assembly: InstrumentMApp]).</summary>
    public class MAppFinderTests
    {
        private static IMApp Find(string address)
        {
            // The Scope's assembly is loaded, as in the viewer that references it.
            Assert.NotNull(typeof(Scope).Assembly);
            return new MAppFinder().GetMAppForIP(new ArgMap { ["IMAppInit_ip"] = address });
        }

        [Fact]
        public void KnownModel_GivesTheScope()
        {
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A"))
            {
                int port = sim.Start(0);
                Assert.IsType<Scope>(Find("127.0.0.1:" + port));
            }
        }

        [Fact]
        public void UnknownModel_GivesUnknownInstrument_AndOldFirmwareInvalidVersion()
        {
            using (ScopeSimServer sim = new ScopeSimServer("XYZ 1000"))
            {
                int port = sim.Start(0);
                var e = Assert.Throws<MAppFinder.UnknownInstrumentException>(() => Find("127.0.0.1:" + port));
                Assert.Equal("XYZ 1000", e.InstrumentIdn.Model);
                Assert.True(e.IsKeysight);
            }
            using (ScopeSimServer sim = new ScopeSimServer("DSO-X 3034A", "01.00.0000"))
            {
                int port = sim.Start(0);
                var e = Assert.Throws<MAppFinder.InvalidVersionException>(() => Find("127.0.0.1:" + port));
                Assert.Equal("01.10", e.MinimumSupportedRev);
            }
        }

        [Fact]
        public void NothingAnswering_Throws()
        {
            // A port that was just free: nothing listens there.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Exception e = Assert.ThrowsAny<Exception>(() => Find("127.0.0.1:" + port));
            Assert.IsNotType<MAppFinder.UnknownInstrumentException>(e);
        }
    }
}
