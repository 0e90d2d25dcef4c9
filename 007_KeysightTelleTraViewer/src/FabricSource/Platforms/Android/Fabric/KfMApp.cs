/*
 * Runs one plug-in's session in the viewer. Load fetches the zipped GUI with a blocking
 * GetProperties call, builds the views and passes the view config to UpdateSubscriptions.
 * AddBindings walks that config tree, gives each bound view a DatumHandler and records remote
 * parameter names, which SubscribePending then sends in one asynchronous Create call. OnCreated
 * maps each name to its topic, registers OnTopicMessage for new topics, attaches bindings that
 * were waiting for a topic and asks for a Refresh; after that, OnTopicMessage fans each topic
 * message out to the handlers. This state is kept under the lock of _subscribers, and Close sets
 * _closed under that lock so late replies and messages are dropped.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    // The viewer side of one mApp (plug-in): loads the plug-in's GUI files into views,
    // subscribes the plug-in's parameters the views bind and feeds the values to the views' DatumHandlers.
    // The DatumHandlers send the views' changes back to the plug-in as SetProperties.
    public class KfMApp
    {
        /// <summary>
        /// Static, so it covers every instance; when set, Load stamps its start and end on the
        /// platform's time log.
        /// </summary>
        public static bool TimeLogEnabled;

        /// <summary>
        /// Used as the timeout of every call; CallAndWait waits one second more, so its 5002
        /// timeout comes only when neither callback has answered by then.
        /// </summary>
        private const int CallTimeoutMs = 15000;
        private static readonly Logger log = LogManager.GetLogger("KfMApp");
        /// <summary>
        /// Its Lock guards this instance's subscription state: AddBindings, SubscribePending,
        /// OnCreated, OnTopicMessage and Close's flag change all run under it.
        /// </summary>
        private readonly SubscriberInfo _subscribers = new SubscriberInfo();
        /// <summary>
        /// Remote parameter name to subscription topic, filled from Create replies; a later reply
        /// for the same name overwrites the topic.
        /// </summary>
        private readonly Dictionary<string, string> _topicByRemoteName = new Dictionary<string, string>();
        /// <summary>
        /// Bindings whose remote name has no topic yet, as (handler, remote name, binding);
        /// OnCreated attaches each one once its topic is known.
        /// </summary>
        private readonly List<Tuple<DatumHandler, string, ArgMap>> _pendingDatums = new List<Tuple<DatumHandler, string, ArgMap>>();
        /// <summary>
        /// Set only by Close; afterwards new subscriptions, Create replies, topic messages and
        /// disconnect notices are ignored.
        /// </summary>
        private bool _closed;
        /// <summary>
        /// One service shared by all instances, created on first use by ViewerServicePath.
        /// </summary>
        private static MService _viewerService;

        /// <summary>
        /// Metadata and GuiResources stay null until Load succeeds; LayoutView checks for that.
        /// </summary>
        public KfMApp(ArgMap mAppInfo, KfMApp parent)
        {
            Name = mAppInfo.GetString("name");
            Path = mAppInfo.GetString("path");
            Parent = parent;
            SystemAttributes = new ArgMap();
        }

        public string Name { get; private set; }
        public string Path { get; private set; }
        public ArgMap Metadata { get; private set; }
        public KfMApp Parent { get; private set; }
        public GuiResources GuiResources { get; private set; }
        public string ExitPrompt { get; set; }
        public bool RunInBackground { get; set; }
        public ArgMap SystemAttributes { get; private set; }

        internal event SystemAttributesChangedEventHandler SystemAttributesChanged;
        internal event EventHandler<KfMAppStatusChangedEventArgs> StatusChanged;

        // Reads the plug-in's GUI (GetProperties guiXML, metadata), creates the views and subscribes their bindings.
        // Throws KfException with the loading error code when the GUI cannot be had or shown.
        public void Load()
        {
            if (TimeLogEnabled) OS.Instance.TimeLog.Stamp("KfMApp {0}: loading", Name);
            // Blocks the calling thread for up to about 16 s; a timeout throws code 5002 and an
            // error reply throws 5000.
            ArgMap props = CallAndWait("GetProperties", new ArgMap { { "list", new ArgList { "guiXML", "metadata" } } });
            object gui = props.Get("guiXML");
            // guiXML may arrive as raw bytes or as a Base64 string; any other type, or a missing
            // value, gives null and the 5000 error.
            byte[] zip = gui as byte[] ?? (gui is string ? Convert.FromBase64String((string)gui) : null);
            if (zip == null)
            {
                throw new KfException(5000, "No GUI from " + Path);
            }
            Metadata = props.GetArgMap("metadata");
            // A nonzero compatibility code is thrown as the exception's code, before any view is
            // built.
            int err = MViewerMetadata.ValidateCompatibility(Metadata, Name);
            if (err != 0)
            {
                throw new KfException(err, "Viewer too old for " + Name);
            }
            // Hands GuiResources this plug-in's path under the default mApp name.
            var pathMap = new ArgMap { { BindingAttributes.MAPP_DEFAULT_NAME, Path } };
            GuiResources = new GuiResources(GuiXmlHelpers.GetArgMapFromZip(zip), pathMap, this);
            GuiResources.CreateViews(null);
            if (GuiResources.RootView == null)
            {
                throw new KfException(5003, "No views in the GUI of " + Name);
            }
            // Subscribes only after CreateViews, because AddBindings needs each config node's
            // "view" and its Model.
            UpdateSubscriptions(GuiResources.ViewConfig);
            // Registered only after every check has passed, so a Load that throws leaves no
            // handler; Close removes it using the same Node.
            CommunicationManager.Instance.AddNodeDisconnectHandler(Node, OnNodeDisconnected);
            if (TimeLogEnabled) OS.Instance.TimeLog.Stamp("KfMApp {0}: loaded", Name);
        }

        // The node of "//node/i/name".
        private string Node
        {
            // For example, "//lab7/i/scope" gives "lab7"; a path without the leading "//" is used
            // whole.
            get { return Path.StartsWith("//", StringComparison.Ordinal) ? Path.Substring(2).Split('/')[0] : Path; }
        }

        // The plug-in's node went away: the home screen tells the user the connection to the mApp was lost.
        private void OnNodeDisconnected(string node, string cause)
        {
            // Read once into a local, so the null check and the call use the same delegate.
            var handler = StatusChanged;
            if (handler != null && !_closed)
            {
                handler(this, new KfMAppStatusChangedEventArgs(new ArgMap { { "mAppIsConnected", false } }));
            }
        }

        /// <summary>
        /// Ignored until Load has set GuiResources; fractional sizes are truncated, so 320.9
        /// becomes 320.
        /// </summary>
        public void LayoutView(RectangleF size)
        {
            if (GuiResources != null)
            {
                GuiResources.QueueLayout((int)size.Width, (int)size.Height);
            }
        }

        public void UpdateSystemAttribues(ArgMap attributes)
        {
            // The merge runs under the map's lock, but the event is raised outside it and carries
            // only the new attributes, not the merged map.
            lock (SystemAttributes)
            {
                SystemAttributes.Add(attributes);
            }
            var handler = SystemAttributesChanged;
            if (handler != null)
            {
                handler(this, new SystemAttributesChangedEventArgs(attributes));
            }
        }

        // Gives each view of the config (sub)tree that binds attributes a DatumHandler and subscribes its bindings:
        // local topics directly, the plug-in's parameters through the plug-in's "Create" (one topic per viewer).
        public void UpdateSubscriptions(ArgMap viewConfig)
        {
            // Can be called again for a subtree; a null config or a closed instance does nothing.
            if (viewConfig == null || _closed) return;
            lock (_subscribers.Lock)
            {
                AddBindings(viewConfig);
            }
            // The Create call goes out after the lock is released.
            SubscribePending(false);
        }

        // After a reconnect the plug-in has forgotten this viewer: asks again for every bound parameter.
        internal void Resubscribe()
        {
            // Passing true makes SubscribePending clear the app's subscription record before it
            // takes the pending names.
            SubscribePending(true);
        }

        private void SubscribePending(bool all)
        {
            var names = new List<string>();
            lock (_subscribers.Lock)
            {
                AppDatumHandlers app;
                // With no entry for this Path, no remote binding was ever added, so there is
                // nothing to send.
                if (_closed || !_subscribers.AppSubscriptionsByAppPath.TryGetValue(Path, out app)) return;
                if (all) app.ClearSubscriptions();
                // The names are copied and the list emptied under the lock, so each pending name
                // goes out in one Create and a concurrent caller doesn't send it again.
                names.AddRange(app.RemoteNamesPendingSubscribe);
                app.RemoteNamesPendingSubscribe.Clear();
            }
            if (names.Count > 0)
            {
                Subscribe(names);
            }
        }

        private void AddBindings(ArgMap node)
        {
            IList<ArgMap> sources = node.GetList<ArgMap>("sourceList");
            var component = node.Get("view") as IKfComponent;
            // Only nodes that have sources and a view with a Model are bound, but the children
            // below are walked in every case.
            if (sources != null && sources.Count > 0 && component != null && component.Model != null)
            {
                KfModel model = component.Model;
                var datumHandler = node.Get("datumHandler") as DatumHandler;
                // The handler is stored on the config node, so a second pass over the same node
                // reuses it; the model must implement ISetDatumHandler, or the cast throws.
                if (datumHandler == null)
                {
                    datumHandler = new DatumHandler(model);
                    node.Put("datumHandler", datumHandler);
                    ((ISetDatumHandler)model).SetDatumHandler(datumHandler);
                }
                foreach (ArgMap binding in sources)
                {
                    string type = binding.GetString(BindingAttributes.TYPE);
                    string name = binding.GetString(BindingAttributes.REMOTE_PROPERTY_NAME);
                    if (BindingAttributes.BindingTypeRemote.Equals(type))
                    {
                        string topic;
                        // A remote binding attaches at once when its topic is already known;
                        // otherwise it waits in _pendingDatums. In both cases the name is
                        // registered with _subscribers.
                        if (_topicByRemoteName.TryGetValue(name, out topic))
                        {
                            // The binding's own MAPP attribute takes precedence over this
                            // plug-in's path.
                            datumHandler.AddDatum(binding.GetString(BindingAttributes.MAPP, Path), name, topic, binding);
                        }
                        else
                        {
                            _pendingDatums.Add(Tuple.Create(datumHandler, name, binding));
                        }
                        _subscribers.AddSubscriber(Path, name, datumHandler);
                    }
                    else if (BindingAttributes.BindingTypeLocal.Equals(type))
                    {
                        // A local binding has no mApp, uses parameter "value", and takes its
                        // remote-name attribute as the topic itself.
                        datumHandler.AddDatum(null, "value", name, binding);
                    }
                    else
                    {
                        // Any other binding type gets a datum with no source at all.
                        datumHandler.AddDatum(null, null, null, binding);
                    }
                }
            }
            IList<ArgMap> children = node.GetList<ArgMap>("children");
            if (children != null)
            {
                foreach (ArgMap child in children)
                {
                    AddBindings(child);
                }
            }
        }

        /// <summary>
        /// Sends one Create for all the names, each as {source: name}, together with the viewer
        /// service path; the reply is handled later in OnCreated, and a failure is only logged.
        /// </summary>
        private void Subscribe(List<string> remoteNames)
        {
            var stream = new ArgList();
            foreach (string name in remoteNames)
            {
                stream.Add(new ArgMap { { "source", name } });
            }
            CommunicationManager.Instance.Call(Path, null, "Create", new ArgMap { { "stream", stream }, { "mViewerService", ViewerServicePath } },
                (ArgMap result) => OnCreated(result),
                (string error) => log.Error("Create failed on " + Path + ": " + error),
                CallTimeoutMs);
        }

        // The viewer's service, named to each plug-in in "Create" (mViewerService): a plug-in asks through it for what only
        // the viewer's platform does (ScanBarcode) and gets the answer as a call back to its own service.
        private static string ViewerServicePath
        {
            get
            {
                // The static logger serves as the lock for lazy creation, so concurrent first
                // calls create and start a single service.
                lock (log)
                {
                    if (_viewerService == null)
                    {
                        _viewerService = new MService("mViewer", null, CommunicationManager.Instance);
                        _viewerService.ServiceCalledCallback += OnViewerServiceCalled;
                        _viewerService.Start();
                    }
                    return _viewerService.ServicePath;
                }
            }
        }

        private static void OnViewerServiceCalled(ServiceParameters call)
        {
            ArgMap args = call.Payload;
            // Only ScanBarcode is handled; any other operation is answered with an error string.
            if (!"ScanBarcode".Equals(call.OperationId))
            {
                call.ResponseCallback(null, "The viewer does not handle " + call.OperationId);
                return;
            }
            // The call is acknowledged at once with an empty map. The scan result goes later as a
            // separate call to the plug-in's Service and CallbackOp, carrying CallbackId and
            // either BarcodeData or ErrorString.
            call.ResponseCallback(new ArgMap(), null);
            Action<string, object> callBack = (key, value) => CommunicationManager.Instance.Call(args.GetString("Service"), null, args.GetString("CallbackOp"),
                new ArgMap { { "CallbackId", args.Get("CallbackId") }, { key, value } }, (string error) => log.Warn("Callback failed: " + error));
            Platform.Instance.ScanBarcode(data => callBack("BarcodeData", data), error => callBack("ErrorString", error));
        }

        private void OnCreated(ArgMap result)
        {
            var newTopics = new List<string>();
            var topics = new HashSet<string>();
            lock (_subscribers.Lock)
            {
                if (_closed) return;
                // A reply with no stream list counts as empty; an entry without subTopic is logged
                // with its error and skipped.
                foreach (ArgMap ret in result.GetList<ArgMap>("stream", new List<ArgMap>()))
                {
                    string source = ret.GetString("source");
                    string topic = ret.GetString("subTopic");
                    if (topic == null)
                    {
                        log.Warn(Name + ": " + ret.GetString("error"));
                        continue;
                    }
                    // A leading slash is dropped, so "/t/42" is stored as "t/42".
                    if (topic.StartsWith("/", StringComparison.Ordinal)) topic = topic.Substring(1);
                    _topicByRemoteName[source] = topic;
                    topics.Add(topic);
                    // Only topics that AddTopic reports as new get a local subscriber.
                    if (_subscribers.AddTopic(Path, topic))
                    {
                        newTopics.Add(topic);
                    }
                }
                foreach (string topic in newTopics)
                {
                    CommunicationManager.Instance.AddLocalSubscriber(topic, OnTopicMessage);
                }
                // Iterates over a copy because matched entries are removed; bindings whose name is
                // still unknown stay pending.
                foreach (var pending in _pendingDatums.ToArray())
                {
                    string topic;
                    if (_topicByRemoteName.TryGetValue(pending.Item2, out topic))
                    {
                        pending.Item1.AddDatum(pending.Item3.GetString(BindingAttributes.MAPP, Path), pending.Item2, topic, pending.Item3);
                        _pendingDatums.Remove(pending);
                    }
                }
            }
            // Ask for every value once, so the views start with the plug-in's current state.
            foreach (string topic in topics)
            {
                // Sends one Refresh per topic after the lock is released; the reply itself is
                // ignored.
                CommunicationManager.Instance.Call(Path, null, "Refresh", new ArgMap { { "subList", new ArgList { topic } } },
                    (ArgMap r) => { }, (string error) => log.Warn("Refresh failed on " + Path + ": " + error), CallTimeoutMs);
            }
        }

        private void OnTopicMessage(string topic, ArgMap payload)
        {
            // Handlers are gathered into a set under the lock and called outside it, so a handler
            // bound to several parameters of the topic receives the message once and
            // ReceiveMessage runs without holding the lock.
            var handlers = new HashSet<DatumHandler>();
            lock (_subscribers.Lock)
            {
                AppDatumHandlers app;
                if (_closed || !_subscribers.AppSubscriptionsByTopic.TryGetValue(topic, out app)) return;
                foreach (var set in app.DatumHandlersByParmeterName.Values)
                {
                    handlers.UnionWith(set);
                }
            }
            foreach (DatumHandler handler in handlers)
            {
                handler.ReceiveMessage(topic, payload);
            }
        }

        public void Close()
        {
            List<string> topics;
            lock (_subscribers.Lock)
            {
                // A second Close returns at once, so the cleanup below runs once.
                if (_closed) return;
                _closed = true;
                topics = new List<string>(_subscribers.AppSubscriptionsByTopic.Keys);
            }
            foreach (string topic in topics)
            {
                CommunicationManager.Instance.RemoveLocalSubscriber(topic, OnTopicMessage);
            }
            CommunicationManager.Instance.RemoveNodeDisconnectHandler(Node, OnNodeDisconnected);
            var stream = new ArgList();
            // Tells the plug-in to drop every known source and topic pair; both reply and error
            // are ignored.
            foreach (var kv in _topicByRemoteName)
            {
                stream.Add(new ArgMap { { "source", kv.Key }, { "subTopic", kv.Value } });
            }
            if (stream.Count > 0)
            {
                CommunicationManager.Instance.Call(Path, null, "Remove", new ArgMap { { "stream", stream } },
                    (ArgMap r) => { }, (string error) => { }, CallTimeoutMs);
            }
            _subscribers.Clear();
            if (GuiResources != null)
            {
                GuiResources.Deflate();
            }
        }

        /// <summary>
        /// Turns the asynchronous Call into a blocking one. A success callback with a null map also
        /// counts as failure, and the "error" fallback keeps the message non-null.
        /// </summary>
        private ArgMap CallAndWait(string op, ArgMap payload)
        {
            ArgMap result = null;
            string error = null;
            using (var done = new ManualResetEvent(false))
            {
                CommunicationManager.Instance.Call(Path, null, op, payload,
                    (ArgMap r) => { result = r; done.Set(); },
                    (string e) => { error = e ?? "error"; done.Set(); },
                    CallTimeoutMs);
                if (!done.WaitOne(CallTimeoutMs + 1000))
                {
                    throw new KfException(5002, op + " timed out on " + Path);
                }
            }
            if (result == null)
            {
                throw new KfException(5000, op + " failed on " + Path + ": " + error);
            }
            return result;
        }
    }
}
