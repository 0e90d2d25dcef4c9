/*
 * Tests the fabric's remote connection end to end over loopback TCP. One test puts a plug-in on a
 * listening node and connects the process-wide node to it through RemoteConnection. It then finds
 * the plug-in in the directory, creates a stream, checks published values and a remote set, and
 * closes, checking that the plug-in sees the viewer leave. The other test checks the status
 * reported when nothing answers. Both use FreePort for a port with no listener and expect status
 * events within WaitMs.
 */
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Xunit;
using static CommunicationsFabric.Tests.FabricTestHelpers;

namespace CommunicationsFabric.Tests
{
	public class RemoteConnectionTests
	{
		/// <summary>
		/// Binding port 0 lets the OS pick an unused loopback port; the port is read and the
		/// listener released, so the caller can listen on it or rely on nothing listening there.
		/// </summary>
		private static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

		/// <summary>
		/// The handler is subscribed before Establish so a status raised at once is not missed, and
		/// removed afterwards; if no status comes within WaitMs the result is null and the caller's
		/// status.Status throws.
		/// </summary>
		private static ConnectionStatusEventArgs EstablishAndWaitForStatus(CommunicationManager cm, string address)
		{
			ConnectionStatusEventArgs status = null;
			ManualResetEventSlim got = new ManualResetEventSlim();
			EventHandler<ConnectionStatusEventArgs> handler = (s, e) => { status = e; got.Set(); };
			cm.ConnectionStatusChanged += handler;
			cm.Establish(address, new ArgMap { { "user", "u" }, { "pw", MUtilities.PreHashPassword("p") }, { "openTimeout", 3000L } });
			got.Wait(WaitMs);
			cm.ConnectionStatusChanged -= handler;
			return status;
		}

		[Fact]
		public void ViewerConnectsToPluginOfScopeNodeOverTcp()
		{
			// the Scope program's node: its plug-in, listening as EstablishAndWait does
			CommunicationManager scope = new CommunicationManager("scope");
			TestPlugin tp = new TestPlugin("RemoteScope", scope);
			int port = FreePort();
			Assert.True(scope.Listen(new IPEndPoint(IPAddress.Loopback, port), 5000));

			// the viewer's node (this process's Instance): GenHomeMApp's Connect
			BlockingCollection<ConnectionStatusEventArgs> statuses = new BlockingCollection<ConnectionStatusEventArgs>();
			EventHandler<ConnectionStatusEventArgs> handler = (s, e) => statuses.Add(e);
			RemoteConnection.OnConnectionStatusChanged += handler;
			RemoteConnection.Establish("tcp://127.0.0.1:" + port, null, new ArgMap { { "user", "u" }, { "pw", MUtilities.PreHashPassword("p") }, { "authType", "s" }, { "direct", true }, { "openTimeout", 10000L } });
			Assert.True(statuses.TryTake(out ConnectionStatusEventArgs status, WaitMs));
			Assert.Equal(ConnectionStatus.Opened, status.Status);

			CommunicationManager viewer = CommunicationManager.Instance;
			CommunicationDirectory dir = CommunicationDirectory.GetInstance(viewer);
			ArgList found = new ArgList();
			// The directory learns of the remote node asynchronously, so it is refreshed and
			// searched up to 50 times, 100 ms apart (about 5 s), until the regex search finds the
			// plug-in.
			for (int i = 0; i < 50 && found.Count == 0; i++) {
				dir.Refresh();
				Thread.Sleep(100);
				found = dir.FindByRegex(null, "RemoteScope", "mPlugin");
			}
			Assert.Single(found);
			string path = found.GetArgMap(0).GetString("path");
			Assert.Equal("//scope/i/RemoteScope", path);

			var created = CallAndWait(viewer, path, "Create", new ArgMap { { "stream", new ArgList { new ArgMap { { "source", "/Volts" } }, new ArgMap { { "source", "/Trace" } } } } });
			// Create answers with one stream entry for the request; the first entry's subTopic is
			// the topic the viewer subscribes to for both parameters.
			string topic = created.Item1.GetArgList("stream").GetArgMap(0).GetString("subTopic");
			TopicProbe probe = new TopicProbe();
			viewer.AddLocalSubscriber(topic, probe.OnMessage);
			CallAndWait(viewer, path, "Refresh", new ArgMap { { "subList", new ArgList { topic } } }); // after this answer the subscription is known there

			tp.Volts.Value = 2.25;
			tp.Trace.Value = new float[] { 0f, 1f, 2f };
			tp.Plugin.PublishParameters();
			// The float vector arrives as sbyte, the 8-bit publish form; the probe waits for one
			// message carrying both the volts and the trace.
			Assert.NotNull(probe.Wait(m => m.GetFloat64("/Volts|value") == 2.25 && m.Get("/Trace|value|y|value") is sbyte[]));
			// A null second item means SetProperties answered with no error; the new value then
			// comes back through the subscription.
			Assert.Null(CallAndWait(viewer, path, "SetProperties", new ArgMap { { "/Volts", new ArgMap { { "value", 7.5 } } } }).Item2);
			Assert.NotNull(probe.Wait(m => m.GetFloat64("/Volts|value") == 7.5));

			// the viewer closes the connection: the plug-in drops it
			ManualResetEventSlim dropped = new ManualResetEventSlim();
			// The handler is attached before Close so the plug-in's disconnect notice cannot be
			// raised before anyone listens.
			tp.Plugin.MViewerConnectChange += (s, e) => { if (!e.IsConnecting) { dropped.Set(); } };
			RemoteConnection.Close();
			Assert.True(statuses.TryTake(out status, WaitMs));
			Assert.Equal(ConnectionStatus.Closed, status.Status);
			Assert.True(dropped.Wait(WaitMs));
			tp.Plugin.Close();
		}

		[Fact]
		public void EstablishWhereNothingListensReportsTheFailure()
		{
			CommunicationManager lonely = new CommunicationManager("lonely");
			ConnectionStatusEventArgs status = EstablishAndWaitForStatus(lonely, "tcp://127.0.0.1:" + FreePort());
			// Nothing listens on the freed port, so the attempt ends NOT_CONNECTED with
			// InvalidAddress; a non-numeric port also ends NOT_CONNECTED, with its error code not
			// checked.
			Assert.Equal(ConnectionStatus.NOT_CONNECTED, status.Status);
			Assert.Equal(DisconnectError.InvalidAddress, status.ErrorCode);

			status = EstablishAndWaitForStatus(lonely, "tcp://127.0.0.1:notaport");
			Assert.Equal(ConnectionStatus.NOT_CONNECTED, status.Status);
		}
	}
}
