/*
 * Runs one node of a messaging fabric in process: named services that can be called, topic
 * publish/subscribe, and handlers for lost nodes. A call resolves its destination to a node and a
 * service name and gets a completion that fires once, on the answer or on a timeout. It is then
 * either served locally on the thread pool through ServeCall and MService.Invoke, or handed to
 * SendCall for another node. Publish hands the message to SendPublish and queues local delivery on
 * a worker. Subscribe changes notify other nodes only when a topic gains its first subscriber or
 * loses its last one. Services, subscribers and disconnect handlers share one lock, and their
 * callbacks run outside it on copied lists.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>Receives a published message: (topic, payload).</summary>
	public delegate void SubscriberCallback(string topic, ArgMap payload);

	/// <summary>Answers a service call: (result, error); error is null on success.</summary>
	public delegate void NoWaitResultCallback(ArgMap result, string error);

	/// <summary>
	/// A node of the fabric: services that can be called, and publish/subscribe of ArgMaps.
	/// Destinations are "//node/i/service" paths, a node id with a service name, or a local service name.
	/// </summary>
	public interface ICommunicationManager
	{
		string LocalNodeId { get; }

		/// <summary>
		/// Overloads without onResult ignore a successful answer and use a 30-second timeout.
		/// </summary>
		void Call(string destination, string service, string operation, ArgMap payload);
		void Call(string destination, string service, string operation, ArgMap payload, Action<string> onError);
		void Call(string destination, string service, string operation, ArgMap payload, Action<ArgMap> onResult, Action<string> onError, TimeSpan timeout);
		void Call(string destination, string service, string operation, ArgMap payload, Action<ArgMap> onResult, Action<string> onError, int timeoutMilliseconds);

		/// <summary>Sends to the subscribers of the topic in this process and on every connected node.</summary>
		void Publish(string topic, ArgMap payload);
		/// <summary>Sends to the subscribers of the topic in this process only (at once, on the caller's thread).</summary>
		void PublishLocal(string topic, ArgMap payload);

		void RemoveSubscriber(string topic, SubscriberCallback callback);
		/// <summary>Subscribes to a topic; connected nodes are told, so their publications arrive too.</summary>
		void AddLocalSubscriber(string topic, SubscriberCallback callback);
		void RemoveLocalSubscriber(string topic, SubscriberCallback callback);

		/// <summary>The handler gets (node, cause) when the connection to that node ends.</summary>
		void AddNodeDisconnectHandler(string nodeId, Action<string, string> handler);
		void RemoveNodeDisconnectHandler(string nodeId, Action<string, string> handler);
	}

	/// <summary>The parameters of one service call, handed to the service.</summary>
	public class ServiceParameters
	{
		/// <summary>
		/// The answer path supplied by the node; it receives only the first ResponseCallback.
		/// </summary>
		private readonly NoWaitResultCallback _respond;
		/// <summary>
		/// 0 until answered, then 1; it is set atomically, so when two threads answer at once only
		/// one answer is forwarded.
		/// </summary>
		private int _responded;

		internal ServiceParameters(string operationId, ArgMap payload, string fromNode, NoWaitResultCallback respond)
		{
			OperationId = operationId;
			// Never null, so a service can read it without checking.
			Payload = payload ?? new ArgMap();
			FromNode = fromNode;
			_respond = respond;
		}

		public string OperationId { get; private set; }
		public ArgMap Payload { get; private set; }
		/// <summary>The node id of the caller.</summary>
		public string FromNode { get; private set; }

		/// <summary>Answers the call (the first answer counts).</summary>
		public void ResponseCallback(ArgMap result, string error)
		{
			if (Interlocked.Exchange(ref _responded, 1) == 1) { return; }
			_respond(result, error);
		}
	}

	/// <summary>A named service of a node, reachable at "//node/i/name" once started.</summary>
	public class MService
	{
		/// <summary>
		/// Counts across all services of the process, so ids differ even for equal names: a first
		/// service dmm gets dmm-1, and a later one named scope gets scope-2.
		/// </summary>
		private static int _blockCounter;
		private readonly CommunicationManager _cm;

		public MService(string name, ArgMap registrationInfo, ICommunicationManager cm)
		{
			Name = name;
			RegistrationInfo = registrationInfo ?? new ArgMap();
			// A manager that is not a CommunicationManager, or null, falls back to the process
			// node.
			_cm = (cm as CommunicationManager) ?? CommunicationManager.Instance;
			BlockId = string.Format(CultureInfo.InvariantCulture, "{0}-{1}", name, Interlocked.Increment(ref _blockCounter));
		}

		public string Name { get; private set; }
		public ArgMap RegistrationInfo { get; private set; }
		/// <summary>An id unique to this service instance (topics of the service start with it).</summary>
		public string BlockId { get; private set; }
		/// <summary>
		/// Built from the node's current id: node lab-1 and name dmm give //lab-1/i/dmm.
		/// </summary>
		public string ServicePath { get { return "//" + _cm.LocalNodeId + "/i/" + Name; } }

		public event Action<ServiceParameters> ServiceCalledCallback;

		public void Start()
		{
			_cm.RegisterService(this);
		}

		public void Close()
		{
			_cm.UnregisterService(this);
		}

		internal void Invoke(ServiceParameters sp)
		{
			Action<ServiceParameters> handler = ServiceCalledCallback;
			// Without a handler the caller still gets an error, so its call does not wait for the
			// timeout.
			if (handler == null) {
				sp.ResponseCallback(null, "Service " + Name + " does not handle calls");
				return;
			}
			try {
				handler(sp);
			} catch (Exception e) {
				// A throwing handler becomes an error answer; if the handler already answered,
				// ServiceParameters drops this one.
				sp.ResponseCallback(null, e.Message);
			}
		}
	}

	public partial class CommunicationManager : ICommunicationManager
	{
		/// <summary>
		/// Name of a built-in service that any node answers by returning the payload it was sent.
		/// </summary>
		internal const string EchoService = "<echo>";
		private static readonly Logger Log = LogManager.GetLogger("CommunicationManager");
		private static readonly object InstanceLock = new object();
		private static CommunicationManager _instance;
		private static readonly TimeSpan DefaultTimeout = TimeSpan.FromSeconds(30);
		/// <summary>The timers of unanswered calls (kept here so that they are not collected before they fire).</summary>
		private static readonly HashSet<Timer> CallTimers = new HashSet<Timer>();

		private readonly object _lock = new object();
		private readonly Dictionary<string, MService> _services = new Dictionary<string, MService>();
		private readonly Dictionary<string, List<SubscriberCallback>> _subscribers = new Dictionary<string, List<SubscriberCallback>>();
		private readonly Dictionary<string, List<Action<string, string>>> _disconnectHandlers = new Dictionary<string, List<Action<string, string>>>();
		/// <summary>
		/// Worker that runs the local deliveries of Publish off the caller's thread.
		/// </summary>
		private readonly TaskWorker _delivery;

		/// <summary>A node with its own id (in-process; tests make two nodes in one process this way).</summary>
		internal CommunicationManager(string nodeId)
		{
			// '/' and '|' become '_' so the id fits in //node/i/service paths: a/b turns into a_b.
			// A null id gets a new 32-digit hex GUID.
			LocalNodeId = (nodeId ?? Guid.NewGuid().ToString("N")).Replace('/', '_').Replace('|', '_');
			_delivery = new TaskWorker("Publish:" + LocalNodeId);
		}

		/// <summary>The node of this process.</summary>
		public static CommunicationManager Instance
		{
			get {
				lock (InstanceLock) {
					if (_instance == null) {
						// Created on first use from the machine name and eight hex digits;
						// InstanceLock makes two racing threads get the same node.
						_instance = new CommunicationManager(Environment.MachineName + "-" + Guid.NewGuid().ToString("N").Substring(0, 8));
					}
					return _instance;
				}
			}
		}

		/// <summary>The node of this process, created with the given id if it does not exist yet (one node a process).</summary>
		public static CommunicationManager CreateWithFixedId(string id)
		{
			lock (InstanceLock) {
				// If the node already exists, the given id is ignored and the existing node is
				// returned.
				if (_instance == null) {
					_instance = new CommunicationManager(id);
				}
				return _instance;
			}
		}

		public string LocalNodeId { get; private set; }

		#region services
		internal void RegisterService(MService service)
		{
			// A service with the same name is replaced; the directory change is announced after
			// the lock is released.
			lock (_lock) { _services[service.Name] = service; }
			DirectoryChanged();
		}

		internal void UnregisterService(MService service)
		{
			lock (_lock) {
				MService cur;
				// Only the instance still registered is removed, so closing a replaced service
				// leaves its successor in place.
				if (_services.TryGetValue(service.Name, out cur) && cur == service) {
					_services.Remove(service.Name);
				}
			}
			DirectoryChanged();
		}

		/// <summary>The directory entries of this node's started services.</summary>
		internal ArgList LocalDirectory()
		{
			ArgList list = new ArgList();
			lock (_lock) {
				foreach (MService s in _services.Values) {
					ArgMap entry;
					// A deep copy made under the service's own lock, so the added name, path and
					// node keys never enter the service's registration info; they overwrite
					// same-named keys in the copy.
					lock (s.RegistrationInfo) { entry = s.RegistrationInfo.DeepClone(); }
					entry["name"] = s.Name;
					entry["path"] = s.ServicePath;
					entry["node"] = LocalNodeId;
					list.Add(entry);
				}
			}
			return list;
		}

		/// <summary>Splits a destination into (node, service). A null node means this node.</summary>
		internal void Resolve(string destination, string service, out string node, out string serviceName)
		{
			node = null;
			serviceName = service;
			if (destination == null) { return; }
			// Examples: //n1/i/dmm gives (n1, dmm); //n1 with service dmm gives (n1, dmm);
			// //n1/x/y keeps x/y as the name; n1 with service dmm gives (n1, dmm); dmm with a null
			// service gives (local, dmm); a null destination stays local with the given service.
			if (destination.StartsWith("//", StringComparison.Ordinal)) {
				string rest = destination.Substring(2);
				int slash = rest.IndexOf('/');
				node = slash < 0 ? rest : rest.Substring(0, slash);
				if (slash >= 0) {
					string path = rest.Substring(slash + 1);
					if (path.StartsWith("i/", StringComparison.Ordinal)) { path = path.Substring(2); }
					if (path.Length > 0) { serviceName = path; }
				}
			} else if (service != null) {
				node = destination;
			} else {
				serviceName = destination;
			}
			// The node's own id counts as local, so such calls are served in process.
			if (node == LocalNodeId) { node = null; }
		}
		#endregion

		#region calls
		public void Call(string destination, string service, string operation, ArgMap payload)
		{
			Call(destination, service, operation, payload, null, null, DefaultTimeout);
		}

		public void Call(string destination, string service, string operation, ArgMap payload, Action<string> onError)
		{
			Call(destination, service, operation, payload, null, onError, DefaultTimeout);
		}

		public void Call(string destination, string service, string operation, ArgMap payload, Action<ArgMap> onResult, Action<string> onError, int timeoutMilliseconds)
		{
			// Zero or negative milliseconds mean the 30-second default.
			Call(destination, service, operation, payload, onResult, onError, TimeSpan.FromMilliseconds(timeoutMilliseconds > 0 ? timeoutMilliseconds : DefaultTimeout.TotalMilliseconds));
		}

		public void Call(string destination, string service, string operation, ArgMap payload, Action<ArgMap> onResult, Action<string> onError, TimeSpan timeout)
		{
			string node, serviceName;
			Resolve(destination, service, out node, out serviceName);
			// The completion and its timer are set up before dispatch, so the timeout runs from
			// the moment the call is sent.
			NoWaitResultCallback done = CompletionOnce(onResult, onError, timeout, destination + " " + operation);
			if (node == null) {
				// Local calls run on the pool, so the caller does not block on the service; this
				// node is named as the caller.
				MThreadPool.QueueUserWorkItem(() => ServeCall(serviceName, operation, payload, LocalNodeId, done), "Call");
			} else {
				SendCall(node, serviceName, operation, payload, done);
			}
		}

		/// <summary>A callback that runs onResult or onError once: on the answer, or on the timeout.</summary>
		private static NoWaitResultCallback CompletionOnce(Action<ArgMap> onResult, Action<string> onError, TimeSpan timeout, string what)
		{
			// finished lets the first of answer or timeout win; any later one returns at once.
			int finished = 0;
			Timer timer = null;
			NoWaitResultCallback done = (result, error) => {
				if (Interlocked.Exchange(ref finished, 1) == 1) { return; }
				if (timer != null) {
					// Dropping the timer from CallTimers lets it be collected, and disposing it
					// stops a pending timeout.
					lock (CallTimers) { CallTimers.Remove(timer); }
					timer.Dispose();
				}
				try {
					if (error != null) {
						if (onError != null) { onError(error); } else { Log.Debug("Call " + what + " failed: " + error); }
					} else if (onResult != null) {
						// A success with no result still passes an empty map.
						onResult(result ?? new ArgMap());
					}
				} catch (Exception e) {
					// Exceptions from the caller's callbacks are logged and do not reach the timer
					// or service thread.
					Log.Error("Exception in the result callback of " + what, e);
				}
			};
			// Created unarmed and armed only after it is stored in timer, so even a very short
			// timeout finds the timer to remove and dispose.
			Timer t = new Timer(_ => done(null, "Timeout"), null, Timeout.InfiniteTimeSpan, Timeout.InfiniteTimeSpan);
			lock (CallTimers) { CallTimers.Add(t); }
			timer = t;
			t.Change(timeout, Timeout.InfiniteTimeSpan);
			return done;
		}

		/// <summary>Runs a call on a service of this node; the answer goes to <paramref name="respond"/>.</summary>
		internal void ServeCall(string serviceName, string operation, ArgMap payload, string fromNode, NoWaitResultCallback respond)
		{
			// The echo service needs no registration and returns the payload unchanged.
			if (EchoService.Equals(serviceName)) {
				respond(payload, null);
				return;
			}
			MService svc = null;
			lock (_lock) {
				if (serviceName != null) { _services.TryGetValue(serviceName, out svc); }
			}
			if (svc == null) {
				respond(null, "No service '" + serviceName + "' on node " + LocalNodeId);
				return;
			}
			// The service is looked up under the lock but invoked outside it, so a slow service
			// does not hold up other lookups.
			svc.Invoke(new ServiceParameters(operation, payload, fromNode, respond));
		}
		#endregion

		#region publish / subscribe
		public void Publish(string topic, ArgMap payload)
		{
			topic = CommunicationUtilities.FixTopic(topic);
			// Other nodes are sent the message first; local subscribers get it later from the
			// worker, not on the caller's thread.
			SendPublish(topic, payload);
			_delivery.AddWork(() => Deliver(topic, payload));
		}

		public void PublishLocal(string topic, ArgMap payload)
		{
			Deliver(CommunicationUtilities.FixTopic(topic), payload);
		}

		internal void Deliver(string topic, ArgMap payload)
		{
			SubscriberCallback[] callbacks;
			lock (_lock) {
				List<SubscriberCallback> list;
				if (topic == null || !_subscribers.TryGetValue(topic, out list)) { return; }
				// Callbacks run on a copy, so one can subscribe or unsubscribe without disturbing
				// this loop; one that throws is logged without stopping the rest.
				callbacks = list.ToArray();
			}
			foreach (SubscriberCallback cb in callbacks) {
				try {
					cb(topic, payload);
				} catch (Exception e) {
					Log.Error("Exception in subscriber of " + topic, e);
				}
			}
		}

		public void AddLocalSubscriber(string topic, SubscriberCallback callback)
		{
			if (topic == null || callback == null) { return; }
			topic = CommunicationUtilities.FixTopic(topic);
			bool first;
			lock (_lock) {
				List<SubscriberCallback> list;
				if (!_subscribers.TryGetValue(topic, out list)) {
					list = new List<SubscriberCallback>();
					_subscribers[topic] = list;
				}
				// Only the first subscriber of a topic tells other nodes; the same callback added
				// twice is called twice and needs two removals.
				first = list.Count == 0;
				list.Add(callback);
			}
			if (first) { SendSubscriptions("sub", topic); }
		}

		public void RemoveSubscriber(string topic, SubscriberCallback callback)
		{
			if (topic == null) { return; }
			topic = CommunicationUtilities.FixTopic(topic);
			bool last = false;
			lock (_lock) {
				List<SubscriberCallback> list;
				// List.Remove drops one occurrence; when the list empties, the topic is removed
				// and other nodes are told to unsubscribe.
				if (_subscribers.TryGetValue(topic, out list) && list.Remove(callback) && list.Count == 0) {
					_subscribers.Remove(topic);
					last = true;
				}
			}
			if (last) { SendSubscriptions("unsub", topic); }
		}

		public void RemoveLocalSubscriber(string topic, SubscriberCallback callback)
		{
			RemoveSubscriber(topic, callback);
		}

		internal List<string> SubscribedTopics()
		{
			// A copy, so callers can iterate it after the lock is released.
			lock (_lock) { return new List<string>(_subscribers.Keys); }
		}
		#endregion

		#region node disconnect
		public void AddNodeDisconnectHandler(string nodeId, Action<string, string> handler)
		{
			if (nodeId == null || handler == null) { return; }
			lock (_lock) {
				List<Action<string, string>> list;
				if (!_disconnectHandlers.TryGetValue(nodeId, out list)) {
					list = new List<Action<string, string>>();
					_disconnectHandlers[nodeId] = list;
				}
				list.Add(handler);
			}
		}

		public void RemoveNodeDisconnectHandler(string nodeId, Action<string, string> handler)
		{
			if (nodeId == null) { return; }
			lock (_lock) {
				List<Action<string, string>> list;
				if (_disconnectHandlers.TryGetValue(nodeId, out list)) {
					list.Remove(handler);
					// Empty lists are dropped, so the dictionary holds only nodes that still have
					// handlers.
					if (list.Count == 0) { _disconnectHandlers.Remove(nodeId); }
				}
			}
		}

		internal void NodeDisconnected(string nodeId, string cause)
		{
			Action<string, string>[] handlers;
			lock (_lock) {
				List<Action<string, string>> list;
				if (!_disconnectHandlers.TryGetValue(nodeId, out list)) { return; }
				// Handlers run on a copy outside the lock; one that throws is logged and the
				// others still run.
				handlers = list.ToArray();
			}
			foreach (var h in handlers) {
				try {
					h(nodeId, cause);
				} catch (Exception e) {
					Log.Error("Exception in disconnect handler of node " + nodeId, e);
				}
			}
		}
		#endregion
	}
}
