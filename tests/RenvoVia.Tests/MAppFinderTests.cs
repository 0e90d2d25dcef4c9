using System;
using System.Net;
using System.Net.Sockets;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.InstrumentUtils;
using Xunit;

namespace RenvoVia.Tests
{
    /// <summary>
    /// The scope build's home finds the mApp for an instrument address through MAppFinder (ScopeMobileHomeTests runs a
    /// known and an unknown model through it). With nothing at the address, the home must show its connection error.
    /// </summary>
    public class MAppFinderTests
    {
        [Fact]
        public void NothingAnswering_Throws()
        {
            // A port that was just free: nothing listens there.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port, and Stop releases it, so the connect below
            // finds no listener.
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            // ThrowsAny accepts any exception type, so the assert below does the narrowing.
            Exception e = Assert.ThrowsAny<Exception>(() => new MAppFinder().GetMAppForIP(new ArgMap { ["IMAppInit_ip"] = "127.0.0.1:" + port }));
            // Not an instrument's verdict (unknown model, old firmware): those the home reports as the instrument's.
            Assert.False(e is MAppFinder.UnknownInstrumentException || e is MAppFinder.InvalidVersionException, e.ToString());
        }
    }
}
