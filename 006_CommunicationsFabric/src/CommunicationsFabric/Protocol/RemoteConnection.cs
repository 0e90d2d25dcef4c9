/*
 * Connects this process's node to other nodes over TCP, either as a client through
 * RemoteConnection.Establish or as a listener through EstablishAndWait; both forward to
 * CommunicationManager.Instance. Each connection is a FabricLink whose background reader thread
 * decodes length-prefixed binary ArgMaps and passes them to OnMessage, which dispatches on the "t"
 * field. A link opens after a hello exchange, and each side then sends its subscriptions and
 * service directory. Call ids are tracked both in the manager and on the link, so a closing link
 * fails its outstanding calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>The state of the connection to a remote node. The upper-case names are the same states.</summary>
	public enum ConnectionStatus
	{
		/// <summary>
		/// The upper-case members reuse these numbers, so no switch can list both spellings, and
		/// ToString may print either name for the same value.
		/// </summary>
		Closed = 0,
		Opened = 1,
		Aborted = 2,
		CLOSED = Closed,
		CONNECTED = Opened,
		NOT_CONNECTED = Aborted
	}

	/// <summary>Why a connection could not be made or was lost (the viewer shows "IODIS_&lt;code&gt;").</summary>
	public enum DisconnectError
	{
		/// <summary>
		/// NoError and None are the same value, 0.
		/// </summary>
		NoError = 0,
		None = 0,
		/// <summary>The address is not valid or nothing answers there.</summary>
		InvalidAddress = 4001,
		/// <summary>An open connection was lost.</summary>
		NoNetworkConnectionAvailable = 4002,
		AuthenticationError = 4003,
		AirplaneMode = 4004,
		CONERR_DIS_CANT_GET_MY_IP_ADDRESS = 4005,
		CONERR_DIS_SECURITY_POLICY = 4006,
		CONERR_DIS_AUTH_POLICY = 4008,
		CONERR_DIS_MLINK_POLICY = 4009
	}

	public class ConnectionStatusEventArgs : EventArgs
	{
		public ConnectionStatusEventArgs(ConnectionStatus status, DisconnectError errorCode, string message)
		{
			Status = status;
			ErrorCode = errorCode;
		}

		public ConnectionStatus Status { get; private set; }
		public DisconnectError ErrorCode { get; private set; }
	}

	/// <summary>
	/// The connection of this process's node to other processes over TCP.
	/// The Scope program listens (<see cref="EstablishAndWait"/>) on 127.0.0.1:<see cref="DefaultPort"/>;
	/// a viewer connects with <see cref="Establish"/>("tcp://host[:port]", ...).
	/// Settings (environment): TELLETRA_FABRIC_PORT (default 5800), TELLETRA_FABRIC_BIND (listen address, default 127.0.0.1).
	/// </summary>
	public static class RemoteConnection
	{
		public const int StandardPort = 5800;

		/// <summary>The port that is listened on, and connected to when the address names none.</summary>
		public static int DefaultPort
		{
			// Read from the environment on every access. An unset or non-numeric value gives 5800,
			// and the number is not range-checked.
			get {
				string s = Environment.GetEnvironmentVariable("TELLETRA_FABRIC_PORT");
				int port;
				return (s != null && int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out port)) ? port : StandardPort;
			}
		}

		/// <summary>The address that is listened on.</summary>
		public static IPAddress ListenAddress
		{
			// Only a literal IP address is accepted; a host name or bad value falls back to
			// loopback, so by default only local processes can connect.
			get {
				string s = Environment.GetEnvironmentVariable("TELLETRA_FABRIC_BIND");
				IPAddress a;
				return (s != null && IPAddress.TryParse(s, out a)) ? a : IPAddress.Loopback;
			}
		}

		/// <summary>
		/// Subscriptions go straight to the manager singleton, and the handlers are invoked through
		/// its status worker rather than on the thread that caused the change.
		/// </summary>
		public static event EventHandler<ConnectionStatusEventArgs> OnConnectionStatusChanged
		{
			add { CommunicationManager.Instance.ConnectionStatusChanged += value; }
			remove { CommunicationManager.Instance.ConnectionStatusChanged -= value; }
		}

		/// <summary>
		/// Connects this node to the node listening at "tcp://host[:port]" (or "host[:port]").
		/// Returns at once; the outcome arrives through <see cref="OnConnectionStatusChanged"/>.
		/// args: user, pw/saltedPw, salt, authType, direct (passed on to the other node), openTimeout (ms).
		/// </summary>
		public static void Establish(string hostPort, ArgMap transportOptions, ArgMap args)
		{
			// Only args is forwarded. Any earlier connection made this way is closed first,
			// without a Closed report.
			CommunicationManager.Instance.Establish(hostPort, args);
		}

		/// <summary>Makes this node reachable: listens on <see cref="ListenAddress"/>:<see cref="DefaultPort"/>, trying up to the given time.</summary>
		public static bool EstablishAndWait(int milliseconds)
		{
			// Returns true at once when the manager is already listening.
			return CommunicationManager.Instance.Listen(new IPEndPoint(ListenAddress, DefaultPort), milliseconds);
		}

		/// <summary>Closes the connection made by <see cref="Establish"/>.</summary>
		public static void Close()
		{
			CommunicationManager.Instance.CloseRemote();
		}
	}

	public class CommunicationDirectoryEventArgs : EventArgs
	{
	}

	/// <summary>The services of this node and of the connected nodes.</summary>
	public class CommunicationDirectory
	{
		/// <summary>
		/// Holds one directory per manager, created on first request and never removed.
		/// </summary>
		private static readonly Dictionary<CommunicationManager, CommunicationDirectory> Instances = new Dictionary<CommunicationManager, CommunicationDirectory>();
		private readonly CommunicationManager _cm;

		private CommunicationDirectory(CommunicationManager cm)
		{
			_cm = cm;
		}

		public static CommunicationDirectory GetInstance(ICommunicationManager cm)
		{
			// A null argument, or an ICommunicationManager of another type, maps to the singleton
			// manager.
			CommunicationManager m = (cm as CommunicationManager) ?? CommunicationManager.Instance;
			lock (Instances) {
				CommunicationDirectory dir;
				if (!Instances.TryGetValue(m, out dir)) {
					dir = new CommunicationDirectory(m);
					Instances[m] = dir;
				}
				return dir;
			}
		}

		public event EventHandler<CommunicationDirectoryEventArgs> OnDirectoryChanged
		{
			add { _cm.DirectoryChangedEvent += value; }
			remove { _cm.DirectoryChangedEvent -= value; }
		}

		/// <summary>Asks the connected nodes for their services; <see cref="OnDirectoryChanged"/> follows each answer.</summary>
		public void Refresh()
		{
			// Sends a dirReq on every link and also raises OnDirectoryChanged at once, before any
			// answer has come back.
			_cm.RefreshDirectory();
		}

		/// <summary>
		/// The entries ({name, path, node, svcType, ...registration info}) whose node id and name match the
		/// regular expressions (null matches all) and whose svcType is the given one (null: any); remote nodes first.
		/// </summary>
		public ArgList FindByRegex(string nodeRegex, string nameRegex, string serviceType)
		{
			// Regex.IsMatch searches anywhere in the text, so the node pattern "de1" matches
			// "node12" unless it is anchored with ^ and $. An invalid pattern throws
			// ArgumentException. Missing node or name fields are matched as "", while the service
			// type must equal svcType exactly.
			ArgList result = new ArgList();
			foreach (ArgMap entry in _cm.AllDirectoryEntries()) {
				if (nodeRegex != null && !Regex.IsMatch(entry.GetString("node", ""), nodeRegex)) { continue; }
				if (nameRegex != null && !Regex.IsMatch(entry.GetString("name", ""), nameRegex)) { continue; }
				if (serviceType != null && !serviceType.Equals(entry.GetString("svcType"))) { continue; }
				result.Add(entry);
			}
			return result;
		}
	}

	public partial class CommunicationManager
	{
		/// <summary>
		/// Links keyed by the peer's node id, filled in OnHello. A second hello from the same node
		/// replaces the older link and closes it.
		/// </summary>
		private readonly Dictionary<string, FabricLink> _links = new Dictionary<string, FabricLink>();
		/// <summary>
		/// Holds the latest services list each peer sent; the list is dropped when that peer's
		/// current link closes.
		/// </summary>
		private readonly Dictionary<string, ArgList> _remoteDirectories = new Dictionary<string, ArgList>();
		/// <summary>
		/// Callbacks of outgoing calls, by id. CompleteCall removes each one, so each callback runs
		/// at most once.
		/// </summary>
		private readonly Dictionary<long, NoWaitResultCallback> _pendingCalls = new Dictionary<long, NoWaitResultCallback>();
		/// <summary>
		/// Status and directory events are handed to this worker instead of being invoked directly
		/// by the thread that raised them.
		/// </summary>
		private readonly TaskWorker _statusWorker = new TaskWorker("RemoteConnection");
		private long _callCounter;
		private FabricLink _clientLink;
		/// <summary>
		/// Every Establish and CloseRemote increments this. A connect attempt that finds a
		/// different value has been superseded and gives up.
		/// </summary>
		private int _clientGeneration;
		private TcpListener _listener;

		internal event EventHandler<ConnectionStatusEventArgs> ConnectionStatusChanged;
		internal event EventHandler<CommunicationDirectoryEventArgs> DirectoryChangedEvent;

		#region directory
		/// <summary>
		/// Remote entries are copied under the lock and come first, with local entries after them.
		/// Items in a remote list that are not maps are skipped.
		/// </summary>
		internal List<ArgMap> AllDirectoryEntries()
		{
			List<ArgMap> entries = new List<ArgMap>();
			lock (_lock) {
				foreach (ArgList list in _remoteDirectories.Values) {
					foreach (object o in list) {
						if (o is ArgMap) { entries.Add((ArgMap)o); }
					}
				}
			}
			foreach (object o in LocalDirectory()) { entries.Add((ArgMap)o); }
			return entries;
		}

		internal void RefreshDirectory()
		{
			foreach (FabricLink link in Links()) {
				link.Send(new ArgMap { { "t", "dirReq" } });
			}
			RaiseDirectoryChanged();
		}

		/// <summary>The local services changed: tell the connected nodes.</summary>
		private void DirectoryChanged()
		{
			ArgMap msg = null;
			foreach (FabricLink link in Links()) {
				if (msg == null) { msg = new ArgMap { { "t", "dir" }, { "services", LocalDirectory() } }; }
				link.Send(msg);
			}
			RaiseDirectoryChanged();
		}

		private void RaiseDirectoryChanged()
		{
			EventHandler<CommunicationDirectoryEventArgs> handler = DirectoryChangedEvent;
			if (handler != null) {
				_statusWorker.AddWork(() => handler(this, new CommunicationDirectoryEventArgs()));
			}
		}
		#endregion

		#region connection
		/// <summary>
		/// Takes a snapshot, so sends happen outside _lock and links can close while the list is
		/// walked.
		/// </summary>
		private List<FabricLink> Links()
		{
			lock (_lock) { return new List<FabricLink>(_links.Values); }
		}

		private void ReportStatus(ConnectionStatus status, DisconnectError error, string message)
		{
			Log.Info("Remote connection " + status + " " + (message ?? ""));
			EventHandler<ConnectionStatusEventArgs> handler = ConnectionStatusChanged;
			if (handler != null) {
				ConnectionStatusEventArgs args = new ConnectionStatusEventArgs(status, error, message);
				_statusWorker.AddWork(() => handler(this, args));
			}
		}

		internal static bool ParseHostPort(string hostPort, out string host, out int port)
		{
			host = null;
			port = RemoteConnection.DefaultPort;
			if (string.IsNullOrWhiteSpace(hostPort)) { return false; }
			string s = hostPort.Trim();
			int scheme = s.IndexOf("://", StringComparison.Ordinal);
			if (scheme >= 0) { s = s.Substring(scheme + 3); }
			s = s.TrimEnd('/');
			int colon = s.LastIndexOf(':');
			if (colon >= 0 && s.IndexOf(':') == colon) {
				if (!int.TryParse(s.Substring(colon + 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out port)) { return false; }
				s = s.Substring(0, colon);
			}
			host = s;
			return host.Length > 0;
		}

		/// <summary>Connects to a listening node (see <see cref="RemoteConnection.Establish"/>).</summary>
		internal void Establish(string hostPort, ArgMap args)
		{
			CloseRemote(false);
			// The generation taken here lets the queued attempt notice a later Close or Establish.
			int generation = Interlocked.Increment(ref _clientGeneration);
			ArgMap hello = args == null ? new ArgMap() : args.DeepClone();
			// The same timeout is spent twice, once on the TCP connect and once waiting for the
			// handshake. With the default, Aborted can therefore take up to about 20 seconds.
			int openTimeout = (int)(args == null ? 10000 : args.GetLong("openTimeout", 10000));
			MThreadPool.QueueUserWorkItem(() => {
				string host;
				int port;
				if (!ParseHostPort(hostPort, out host, out port)) {
					ReportStatus(ConnectionStatus.Aborted, DisconnectError.InvalidAddress, "Bad address " + hostPort);
					return;
				}
				TcpClient client = new TcpClient();
				FabricLink link = null;
				try {
					if (!client.ConnectAsync(host, port).Wait(openTimeout)) { throw new TimeoutException("No answer from " + host + ":" + port); }
					link = new FabricLink(this, client, true);
					lock (_lock) {
						// This check happens under the same lock as the assignment. A CloseRemote
						// running meanwhile either sees this link and closes it, or makes this
						// check fail; the resulting OperationCanceledException is not reported.
						if (generation != _clientGeneration) { throw new OperationCanceledException("Closed"); }
						_clientLink = link;
					}
					link.Start(hello);
					// WaitOpened returns once OnHello has handled the peer's hello and sent this
					// side's subscriptions and directory.
					if (!link.WaitOpened(openTimeout)) { throw new TimeoutException("No handshake from " + host + ":" + port); }
					ReportStatus(ConnectionStatus.Opened, DisconnectError.NoError, null);
				} catch (Exception e) {
					// Socket errors from the waited connect arrive wrapped in AggregateException,
					// so the inner exception's message is the one reported.
					Exception inner = e is AggregateException && e.InnerException != null ? e.InnerException : e;
					lock (_lock) {
						// _clientLink is cleared before the link closes, so OnLinkClosed does not
						// also report Closed for this failed attempt.
						if (_clientLink == link && link != null) { _clientLink = null; }
					}
					if (link != null) { link.Close("open failed"); } else { client.Dispose(); }
					if (!(inner is OperationCanceledException)) {
						// Every failure except cancellation, including a handshake timeout, is
						// reported as Aborted with InvalidAddress.
						ReportStatus(ConnectionStatus.Aborted, DisconnectError.InvalidAddress, inner.Message);
					}
				}
			}, "Establish");
		}

		internal void CloseRemote()
		{
			CloseRemote(true);
		}

		/// <summary>
		/// _clientLink is cleared under the lock before the close, so OnLinkClosed sees no client
		/// link. At most one Closed status comes from here, and only when a link existed.
		/// </summary>
		private void CloseRemote(bool report)
		{
			FabricLink link;
			lock (_lock) {
				Interlocked.Increment(ref _clientGeneration);
				link = _clientLink;
				_clientLink = null;
			}
			if (link != null) {
				link.Close("closed");
				if (report) { ReportStatus(ConnectionStatus.Closed, DisconnectError.NoError, null); }
			}
		}

		/// <summary>Listens for nodes on the end point, retrying until the time is up; true when listening.</summary>
		internal bool Listen(IPEndPoint endPoint, int milliseconds)
		{
			// The deadline is checked only after a failed attempt, so even 0 ms tries once. A
			// SocketException, such as an address in use, retries every 200 ms; any other
			// exception propagates.
			DateTime deadline = DateTime.UtcNow.AddMilliseconds(milliseconds);
			while (true) {
				lock (_lock) {
					if (_listener != null) { return true; }
				}
				try {
					TcpListener listener = new TcpListener(endPoint);
					listener.Start();
					lock (_lock) { _listener = listener; }
					Log.Info("Node " + LocalNodeId + " listening on " + listener.LocalEndpoint);
					Thread t = new Thread(() => AcceptLoop(listener)) { IsBackground = true, Name = "FabricAccept" };
					t.Start();
					return true;
				} catch (SocketException e) {
					if (DateTime.UtcNow >= deadline) {
						Log.Error("Cannot listen on " + endPoint + ": " + e.Message);
						return false;
					}
					Thread.Sleep(200);
				}
			}
		}

		/// <summary>
		/// Ends when AcceptTcpClient throws. Accepted links send no hello and stay out of _links
		/// until the peer's hello reaches OnHello.
		/// </summary>
		private void AcceptLoop(TcpListener listener)
		{
			while (true) {
				TcpClient client;
				try {
					client = listener.AcceptTcpClient();
				} catch (Exception) {
					return; // stopped
				}
				try {
					new FabricLink(this, client, false).Start(null);
				} catch (Exception e) {
					Log.Warn("Cannot start connection: " + e.Message);
					client.Dispose();
				}
			}
		}
		#endregion

		#region messages
		/// <summary>
		/// Without a link for the node, the callback still runs later through MThreadPool, not on
		/// the caller's thread. The id is registered with the manager and the link before sending,
		/// so a link that closes mid-call fails the call. If Send returns false, the CompleteCall
		/// below finishes any call not already failed that way.
		/// </summary>
		private void SendCall(string node, string serviceName, string operation, ArgMap payload, NoWaitResultCallback done)
		{
			FabricLink link;
			lock (_lock) { _links.TryGetValue(node, out link); }
			if (link == null) {
				MThreadPool.QueueUserWorkItem(() => done(null, "Node " + node + " is not connected"));
				return;
			}
			long id = Interlocked.Increment(ref _callCounter);
			lock (_lock) { _pendingCalls[id] = done; }
			link.PendingCalls.Add(id);
			ArgMap msg = new ArgMap { { "t", "call" }, { "id", id }, { "svc", serviceName }, { "op", operation }, { "payload", payload } };
			if (!link.Send(msg)) {
				CompleteCall(id, null, "Node " + node + " is not connected");
			}
		}

		/// <summary>
		/// The first completion wins. A later one for the same id, such as a result arriving after
		/// the link closed, is ignored.
		/// </summary>
		private void CompleteCall(long id, ArgMap result, string error)
		{
			NoWaitResultCallback done;
			lock (_lock) {
				if (!_pendingCalls.TryGetValue(id, out done)) { return; }
				_pendingCalls.Remove(id);
			}
			MThreadPool.QueueUserWorkItem(() => done(result, error));
		}

		/// <summary>
		/// Only links whose peer subscribed to this exact topic string receive it. The message map
		/// is built once and shared.
		/// </summary>
		private void SendPublish(string topic, ArgMap payload)
		{
			ArgMap msg = null;
			foreach (FabricLink link in Links()) {
				if (!link.RemoteSubscribes(topic)) { continue; }
				if (msg == null) { msg = new ArgMap { { "t", "pub" }, { "topic", topic }, { "payload", payload } }; }
				link.Send(msg);
			}
		}

		private void SendSubscriptions(string kind, string topic)
		{
			foreach (FabricLink link in Links()) {
				link.Send(new ArgMap { { "t", kind }, { "topics", new ArgList { topic } } });
			}
		}

		/// <summary>A message arrived from a connected node (on the link's reader thread).</summary>
		internal void OnMessage(FabricLink link, ArgMap msg)
		{
			string type = msg.GetString("t");
			switch (type) {
			case "hello":
				OnHello(link, msg);
				break;
			case "call":
				long id = msg.GetLong("id");
				string from = link.RemoteNode;
				MThreadPool.QueueUserWorkItem(() => ServeCall(msg.GetString("svc"), msg.GetString("op"), msg.GetArgMap("payload"), from,
					(result, error) => link.Send(new ArgMap { { "t", "result" }, { "id", id }, { "result", result }, { "error", error } })), "ServeCall");
				break;
			case "result":
				long rid = msg.GetLong("id");
				link.PendingCalls.Remove(rid);
				CompleteCall(rid, msg.GetArgMap("result"), msg.GetString("error"));
				break;
			case "pub":
				string topic = msg.GetString("topic");
				ArgMap payload = msg.GetArgMap("payload");
				_delivery.AddWork(() => Deliver(topic, payload));
				break;
			case "sub":
			case "unsub":
				foreach (object t in msg.GetArgList("topics", new ArgList())) {
					link.SetRemoteSubscription((string)t, type == "sub");
				}
				break;
			case "dirReq":
				link.Send(new ArgMap { { "t", "dir" }, { "services", LocalDirectory() } });
				break;
			case "dir":
				// A dir that arrives before the hello is ignored, since the link has no node id
				// yet.
				if (link.RemoteNode != null) {
					lock (_lock) { _remoteDirectories[link.RemoteNode] = msg.GetArgList("services", new ArgList()); }
					RaiseDirectoryChanged();
				}
				break;
			default:
				Log.Warn("Unknown message '" + type + "' from node " + link.RemoteNode);
				break;
			}
		}

		/// <summary>
		/// Runs on both sides: the accepting side answers with its own hello, while the connecting
		/// side has already sent one. Subscriptions and the directory go out before MarkOpened, so
		/// a waiting Establish reports Opened only after this side's initial state has been sent.
		/// </summary>
		private void OnHello(FabricLink link, ArgMap msg)
		{
			string node = msg.GetString("node");
			FabricLink old;
			lock (_lock) {
				_links.TryGetValue(node, out old);
				link.RemoteNode = node;
				_links[node] = link;
			}
			// The old link is closed outside the lock. Because _links already holds the new link,
			// the old link's OnLinkClosed leaves the node registered.
			if (old != null && old != link) { old.Close("replaced"); }
			if (!link.HelloSent) { link.SendHello(null); }
			List<string> topics = SubscribedTopics();
			if (topics.Count > 0) { link.Send(new ArgMap { { "t", "sub" }, { "topics", new ArgList(topics) } }); }
			link.Send(new ArgMap { { "t", "dir" }, { "services", LocalDirectory() } });
			link.MarkOpened();
		}

		/// <summary>A connection ended: fail its calls, forget its node, tell the handlers.</summary>
		internal void OnLinkClosed(FabricLink link, string cause)
		{
			string node = link.RemoteNode;
			bool wasClient;
			lock (_lock) {
				wasClient = _clientLink == link;
				if (wasClient) { _clientLink = null; }
				if (node != null && _links.TryGetValue(node, out FabricLink cur) && cur == link) {
					_links.Remove(node);
					_remoteDirectories.Remove(node);
				} else {
					node = null;
				}
			}
			// Calls still outstanding on this link are failed through CompleteCall, so their
			// callbacks run even though no result will arrive.
			foreach (long id in link.PendingCalls.ToArray()) {
				CompleteCall(id, null, "Connection to node " + link.RemoteNode + " closed");
			}
			if (node != null) {
				NodeDisconnected(node, cause);
				RaiseDirectoryChanged();
			}
			if (wasClient && link.IsOpened) {
				ReportStatus(ConnectionStatus.Closed, DisconnectError.NoNetworkConnectionAvailable, cause);
			}
		}
		#endregion
	}

	/// <summary>One TCP connection between two nodes. Each message is a 4-byte length and an ArgMap coded by <see cref="LxiBinaryObjectCoder"/>.</summary>
	internal sealed class FabricLink
	{
		private static readonly Logger Log = LogManager.GetLogger("FabricLink");
		private readonly CommunicationManager _cm;
		private readonly TcpClient _client;
		private readonly NetworkStream _stream;
		/// <summary>
		/// Keeps the length prefix and the body of concurrent sends together on the stream.
		/// </summary>
		private readonly object _writeLock = new object();
		private readonly HashSet<string> _remoteTopics = new HashSet<string>();
		private readonly ManualResetEventSlim _opened = new ManualResetEventSlim(false);
		/// <summary>
		/// 0 while open and 1 once closed. Interlocked.Exchange sets it, so Close does its work
		/// only once.
		/// </summary>
		private int _closed;

		internal FabricLink(CommunicationManager cm, TcpClient client, bool isClient)
		{
			_cm = cm;
			_client = client;
			// Turns off Nagle's algorithm so small messages go out without delay.
			_client.NoDelay = true;
			_stream = client.GetStream();
			IsClient = isClient;
			PendingCalls = new SynchronizedSet();
		}

		internal bool IsClient { get; private set; }
		internal string RemoteNode { get; set; }
		internal bool HelloSent { get; private set; }
		internal bool IsOpened { get { return _opened.IsSet; } }
		internal SynchronizedSet PendingCalls { get; private set; }

		/// <summary>
		/// Only the connecting side sends hello here; an accepting link answers from OnHello.
		/// </summary>
		internal void Start(ArgMap helloArgs)
		{
			Thread t = new Thread(ReadLoop) { IsBackground = true, Name = "FabricLink" };
			t.Start();
			if (IsClient) { SendHello(helloArgs); }
		}

		internal void SendHello(ArgMap args)
		{
			// Set before sending, so OnHello, which runs when the peer's answer arrives, does not
			// reply with a second hello.
			HelloSent = true;
			Send(new ArgMap { { "t", "hello" }, { "node", _cm.LocalNodeId }, { "args", args ?? new ArgMap() } });
		}

		internal void MarkOpened() { _opened.Set(); }

		internal bool WaitOpened(int milliseconds) { return _opened.Wait(milliseconds); }

		internal bool RemoteSubscribes(string topic)
		{
			lock (_remoteTopics) { return _remoteTopics.Contains(topic); }
		}

		internal void SetRemoteSubscription(string topic, bool subscribed)
		{
			lock (_remoteTopics) {
				if (subscribed) { _remoteTopics.Add(topic); } else { _remoteTopics.Remove(topic); }
			}
		}

		internal bool Send(ArgMap msg)
		{
			if (_closed != 0) { return false; }
			try {
				byte[] body = LxiBinaryObjectCoder.EncodeToBytes(msg);
				// The length goes big-endian, so a 300-byte body is preceded by the bytes 00 00 01
				// 2C.
				byte[] len = BitConverter.GetBytes(IPAddress.HostToNetworkOrder(body.Length));
				lock (_writeLock) {
					_stream.Write(len, 0, 4);
					_stream.Write(body, 0, body.Length);
				}
				return true;
			} catch (Exception e) {
				// Any encoding or write failure closes the whole link, which fails its pending
				// calls.
				Close("send failed: " + e.Message);
				return false;
			}
		}

		/// <summary>
		/// Loops until the peer closes the socket, the link is closed or an exception occurs. A
		/// frame that decodes to something other than a map is skipped. The Close at the end does
		/// nothing if the link was already closed.
		/// </summary>
		private void ReadLoop()
		{
			string cause = "disconnected";
			try {
				byte[] len = new byte[4];
				while (_closed == 0) {
					if (!ReadFully(len)) { break; }
					int n = IPAddress.NetworkToHostOrder(BitConverter.ToInt32(len, 0));
					byte[] body = new byte[n];
					if (!ReadFully(body)) { break; }
					ArgMap msg = LxiBinaryObjectCoder.Decode(body) as ArgMap;
					if (msg == null) { continue; }
					_cm.OnMessage(this, msg);
				}
			} catch (Exception e) {
				if (_closed == 0) {
					Log.Debug("Connection to " + RemoteNode + " ended: " + e.Message);
					cause = e.Message;
				}
			}
			Close(cause);
		}

		private bool ReadFully(byte[] buffer)
		{
			int got = 0;
			while (got < buffer.Length) {
				int n = _stream.Read(buffer, got, buffer.Length - got);
				// Read may return fewer bytes than asked, so this loops; a return of 0 means the
				// peer closed the connection.
				if (n <= 0) { return false; }
				got += n;
			}
			return true;
		}

		internal void Close(string cause)
		{
			// Closing the client also ends the reader's blocked Read, and ReadLoop's own call to
			// Close then returns here.
			if (Interlocked.Exchange(ref _closed, 1) == 1) { return; }
			try { _client.Close(); } catch (Exception) { }
			_cm.OnLinkClosed(this, cause);
		}
	}

	/// <summary>
	/// A set of longs where Add, Remove and ToArray each take one lock. ToArray gives a snapshot
	/// that can be iterated while other threads add or remove.
	/// </summary>
	internal sealed class SynchronizedSet
	{
		private readonly HashSet<long> _set = new HashSet<long>();
		internal void Add(long id) { lock (_set) { _set.Add(id); } }
		internal void Remove(long id) { lock (_set) { _set.Remove(id); } }
		internal long[] ToArray() { lock (_set) { long[] a = new long[_set.Count]; _set.CopyTo(a); return a; } }
	}
}
