using System;
using System.Globalization;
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
		private static int FreePort()
		{
			TcpListener l = new TcpListener(IPAddress.Loopback, 0);
			l.Start();
			int port = ((IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return port;
		}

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
		public void ViewerNodeUsesPluginOfScopeNodeOverTcp()
		{
			// the Scope program's node: its plug-in, then EstablishAndWait on the port the setting names
			int port = FreePort();
			Environment.SetEnvironmentVariable("TELLETRA_FABRIC_PORT", port.ToString(CultureInfo.InvariantCulture));
			TestPlugin tp = new TestPlugin("RemoteScope", CommunicationManager.Instance);
			Assert.True(RemoteConnection.EstablishAndWait(5000));

			// the viewer's node
			CommunicationManager viewer = new CommunicationManager("viewer");
			ConnectionStatusEventArgs opened = EstablishAndWaitForStatus(viewer, "tcp://127.0.0.1:" + port);
			Assert.Equal(ConnectionStatus.CONNECTED, opened.Status);

			CommunicationDirectory dir = CommunicationDirectory.GetInstance(viewer);
			ArgList found = new ArgList();
			for (int i = 0; i < 50 && found.Count == 0; i++) {
				dir.Refresh();
				Thread.Sleep(100);
				found = dir.FindByRegex(null, "RemoteScope", "mPlugin");
			}
			Assert.Single(found);
			string path = found.GetArgMap(0).GetString("path");
			Assert.Equal("//" + CommunicationManager.Instance.LocalNodeId + "/i/RemoteScope", path);

			Assert.Equal(2, CallAndWait(viewer, path, "GetProperties", new ArgMap { { "list", new ArgList { "parmList" } } }).Item1.GetArgList("parmList").Count);
			var created = CallAndWait(viewer, path, "Create", new ArgMap { { "stream", new ArgList { new ArgMap { { "source", "/Volts" } }, new ArgMap { { "source", "/Trace" } } } } });
			string topic = created.Item1.GetArgList("stream").GetArgMap(0).GetString("subTopic");
			TopicProbe probe = new TopicProbe();
			viewer.AddSubscriber(topic, probe.OnMessage);
			CallAndWait(viewer, path, "Refresh", new ArgMap { { "subList", new ArgList { topic } } }); // after this answer the subscription is known there

			tp.Volts.Value = 2.25;
			tp.Trace.Value = new float[] { 0f, 1f, 2f };
			tp.Plugin.PublishParameters();
			ArgMap pub = probe.Wait(m => m.GetFloat64("/Volts|value") == 2.25 && m.Get("/Trace|value|y|value") is sbyte[]);
			Assert.NotNull(pub);

			var set = CallAndWait(viewer, path, "SetProperties", new ArgMap { { "/Volts", new ArgMap { { "value", 7.5 } } } });
			Assert.Null(set.Item2);
			Assert.NotNull(probe.Wait(m => m.GetFloat64("/Volts|value") == 7.5));
			Assert.Equal(7.5, tp.Volts.Value);
			Assert.Contains("No service", CallAndWait(viewer, "//" + CommunicationManager.Instance.LocalNodeId + "/i/Nobody", "Create", new ArgMap()).Item2);

			// the viewer goes away: the plug-in drops it
			ManualResetEventSlim dropped = new ManualResetEventSlim();
			tp.Plugin.MViewerConnectChange += (s, e) => { if (!e.IsConnecting) { dropped.Set(); } };
			viewer.CloseRemote();
			Assert.True(dropped.Wait(WaitMs));
			tp.Plugin.Close();
		}

		[Fact]
		public void EstablishWhereNothingListensReportsTheFailure()
		{
			CommunicationManager lonely = new CommunicationManager("lonely");
			ConnectionStatusEventArgs status = EstablishAndWaitForStatus(lonely, "tcp://127.0.0.1:" + FreePort());
			Assert.Equal(ConnectionStatus.NOT_CONNECTED, status.Status);
			Assert.Equal(DisconnectError.InvalidAddress, status.ErrorCode);

			status = EstablishAndWaitForStatus(lonely, "tcp://127.0.0.1:notaport");
			Assert.Equal(ConnectionStatus.NOT_CONNECTED, status.Status);
		}
	}
}
