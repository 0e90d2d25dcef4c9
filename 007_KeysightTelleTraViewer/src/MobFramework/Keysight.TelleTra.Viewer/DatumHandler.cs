/*
 * Binds named view properties to publish/subscribe topics and remote plugin destinations,
 * converting values in both directions and dropping stale updates. AddDatum builds one DatumInfo
 * per property name and registers it under its topic in topicToProperties; for local bindings it
 * also replays any cached local publication. SetValue turns a user value into a message with
 * CreatePublicationMessage, and DatumInfo.SendToWire then publishes it locally and calls the
 * plugin, either at once or when a delay timer fires. ReceiveMessage works the other way: it
 * gathers every property bound to the topic, skips a datum's own echoed local publications and
 * values older than its last timestamp, applies Path and DataMap, and passes one combined map to
 * the ISetAttributesHandler. All handlers share a static cache of the latest local publication per
 * topic and a single TaskWorker, and Close queues FinalClose on that worker so it runs after any
 * work already queued.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer
{
    /// <summary>
    /// One handler serves one ISetAttributesHandler. Its bindings are keyed by property name in
    /// datumList, and the same names are grouped by topic in topicToProperties so that an incoming
    /// topic message can reach all of them.
    /// </summary>
    public class DatumHandler
    {
        private static readonly Logger log = new Logger("DatumHandler");
        /// <summary>
        /// Prefix of every SourceId made in this process. ReceiveMessage treats a sourceId that
        /// starts with it as a value published here, so it can be compared by timestamp.
        /// </summary>
        private static readonly string UUID_BASE = "V-" + Guid.NewGuid().ToString() + "-";
        /// <summary>
        /// State for one bound property: where it is read from and written to, how its value is
        /// mapped and wrapped, and the pending delayed publication guarded by _delayedPubLock.
        /// </summary>
        private class DatumInfo : IDisposable
        {
            private readonly DatumHandler _outerInstance;
            private readonly object _delayedPubLock = new object();

            /// <summary>
            /// Row bindings ignore the given topic and value name and use "$rowdata" with the
            /// remote property name instead. An empty topic returns early, so that datum gets no
            /// SourceId, no Path and no subscription.
            /// </summary>
            public DatumInfo(DatumHandler outerInstance, string mAppDest, string mAppValueName, string mAppSubTopic, string datumName, ArgMap attributes)
            {
                _outerInstance = outerInstance;
                AllowLocalDelivery = true;
                FilterByTimestamp = true;
                LastTimestamp = new TimeRepresentation(0);
                BindingType = attributes.GetString(BindingAttributes.TYPE);
                if (BindingAttributes.BindingTypeRow.Equals(BindingType)) {
                    mAppSubTopic = "$rowdata";
                    mAppValueName = attributes.GetString(BindingAttributes.REMOTE_PROPERTY_NAME, "value");
                    IsRowDatum = true;
                }

                if (string.IsNullOrEmpty(mAppSubTopic)) {
                    return;
                }

                if (mAppValueName == null)
                {
                    mAppValueName = "value";
                }
                // A topic such as "/status" is stored as "status", so the same topic given with or
                // without the slash maps to the same topicToProperties entry.
                if (mAppSubTopic.StartsWith("/", StringComparison.Ordinal))
                {
                    mAppSubTopic = mAppSubTopic.Substring(1);
                }
                _pluginDest = mAppDest;
                ValueName = mAppValueName;
                _subTopic = mAppSubTopic;
                DatumName = datumName;
                DelayMilliseconds = attributes.GetInt(BindingAttributes.DELAY_MS, 0);

                // Slashes in the path become '|', so "a/b" is stored as "a|b". That is the form
                // used for lookups in ReceiveMessage and for keys in CreatePublicationMessage.
                Path = attributes.GetString(BindingAttributes.PATH);
                if (Path != null) {
                    Path = Path.Replace('/', '|');
                }
                 
                ReadOnly = attributes.GetBool(BindingAttributes.READ_ONLY);
                _writeOnly = attributes.GetBool(BindingAttributes.WRITE_ONLY);
                _rawDataMap = attributes.Get(BindingAttributes.DATA_MAP);
                if (_rawDataMap != null)
                {
                    DataMap = new DataMap();
                    DataMap.SetDataMap(_rawDataMap);
                }
                // uuidCount is static and shared by all handlers, so the increment is locked to
                // give each datum a distinct number. With count 3 the id is "V-<guid>-3:"; the
                // trailing colon keeps "…-1:" from being a prefix of "…-11:".
                lock (typeof(DatumInfo))
                {
                    DatumHandler.uuidCount++;
                    SourceId = string.Format(CultureInfo.InvariantCulture, "{0}{1}:", DatumHandler.UUID_BASE, uuidCount);
                }

                // Write-only datums are never added to a topic's property set, so ReceiveMessage
                // never delivers values to them.
                if (!_writeOnly)
                {
                    HashSet<string> mAppPropertyNames = null;
                    mAppPropertyNames = outerInstance.topicToProperties.GetOrAdd(mAppSubTopic, (k) => new HashSet<string>());
                    lock (mAppPropertyNames)
                    {
                        if (!mAppPropertyNames.Contains(datumName))
                        {
                            mAppPropertyNames.Add(datumName);
                            // Only the first property on a topic subscribes ReceiveMessage for it.
                            // Later properties on the same topic are reached through the shared
                            // set instead.
                            if (mAppPropertyNames.Count == 1)
                            {
                                if (BindingAttributes.BindingTypeLocal.Equals(BindingType))
                                {
                                    CommunicationManager.Instance.AddLocalSubscriber(mAppSubTopic, outerInstance.ReceiveMessage);
                                    ArgMap localPubValue;
                                    lock (_localPubCacheLock)
                                    {
                                        localPubValue = _localPubCache.GetArgMap(mAppSubTopic);
                                    }
                                    // With a Path, only the nested field is taken from the cached
                                    // publication. The code tries the path as given, then with
                                    // "value|" and then with "value|value|" in front, and wraps
                                    // any hit as {value:{value:x}}, the same shape
                                    // AddLocalPubToCache stores. If nothing is found, nothing is
                                    // replayed.
                                    if ((localPubValue != null) && (Path != null))
                                    {
                                        object temp = null;
                                        localPubValue.TryGetValue(Path, out temp);
                                        if (temp == null) {
                                            localPubValue.TryGetValue("value|" + Path, out temp);
                                        }

                                        if (temp == null) {
                                            localPubValue.TryGetValue("value|value|" + Path, out temp);
                                        }

                                        if (temp != null)
                                        {
                                            localPubValue = new ArgMap();
                                            ArgMap value = new ArgMap();
                                            value["value"] = temp;
                                            localPubValue["value"] = value;
                                        }
                                        else
                                        {
                                            localPubValue = null;
                                        }
                                    }

                                    if (localPubValue != null)
                                    {
                                        // The replay runs on the shared worker and not inside this
                                        // constructor. The cached map is deep-cloned first, so the
                                        // data-map conversion does not change the cache entry. The
                                        // result is keyed by this datum's name.
                                        outerInstance.ScheduleWork(() =>
                                            {
                                                try
                                                {
                                                    ArgMap dupValue = localPubValue.DeepClone();
                                                    ArgMap value = dupValue.GetArgMap("value");
                                                    dupValue = WireToUser(dupValue);
                                                    if (dupValue != null)
                                                    {
                                                        dupValue.Remove("value");
                                                        dupValue.Put(datumName, value);
                                                        outerInstance._setAttributessHandler.SetAttributes(dupValue);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    System.Console.WriteLine("Exception while invoking local pub update: " + e);
                                                }

                                            }
                                        );
                                    }
                                }
                            }
                        }
                    }
                }
            }

            internal string SourceId { get; private set; }
            internal string ValueName { get; private set; }
            internal DataMap DataMap { get; private set; }
            internal string DatumName { get; private set; }
            internal int DelayMilliseconds { get; private set; }
            internal string Path { get; private set; }
            internal bool ReadOnly { get; private set; }
            internal bool IsRowDatum { get; private set; }
            internal int RowNumber { get; set; }
            internal TimeRepresentation LastTimestamp { get; set; }
            internal bool AllowLocalDelivery { get; set; }
            internal bool FilterByTimestamp { get; set; }

            internal ArgMap MetaData { get; set; }
            internal string BindingType { get; set; }

            private string _subTopic;
            private string _pluginDest;
            /// <summary>
            /// Cleared by the plugin-call callbacks.
            /// </summary>
            private bool mInFlight;
            private bool _fireLocalEarly; // if true then the timeout is only a spam filter and the local push is immediate anyway.
            private bool _writeOnly;
            private object _rawDataMap;

            private ArgMap _delayedPubValue;
            private KfTimer _updateTimer;
            private bool _updateTimerPend;

            /// <summary>
            /// Recomputes each attribute the constructor derives and compares it with the stored
            /// value, returning true at the first difference. AddDatum uses this to skip rebuilding
            /// a binding whose attributes are unchanged. The data map is compared by reference, so
            /// an equal map in a new object counts as a change.
            /// </summary>
            public bool AttributesChanged(ArgMap attributes)
            {
                string t = attributes.GetString(BindingAttributes.TYPE);
                if (t != this.BindingType) {
                    return true;
                }

                string valueName = null;
                if (BindingAttributes.BindingTypeRow.Equals(BindingType))
                {
                    valueName = attributes.GetString(BindingAttributes.REMOTE_PROPERTY_NAME, "value");
                    IsRowDatum = true;
                }

                if (valueName == null) {
                    valueName = "value";
                }
                if (valueName != this.ValueName) {
                    return true;
                }

                int delay = attributes.GetInt(BindingAttributes.DELAY_MS, 0);
                if (delay != this.DelayMilliseconds) {
                    return true;
                }

                string path = attributes.GetString(BindingAttributes.PATH);
                if (path != null) {
                    path = path.Replace('/', '|');
                }

                if (path != this.Path) {
                    return true;
                }

                bool bo = attributes.GetBool(BindingAttributes.READ_ONLY);
                if (bo != this.ReadOnly) {
                    return true;
                }

                bo = attributes.GetBool(BindingAttributes.WRITE_ONLY);
                if (bo != this._writeOnly) {
                    return true;
                }

                object dataMap = attributes.Get(BindingAttributes.DATA_MAP);
                if (dataMap != _rawDataMap)
                {
                    return true;
                }

                return false;
            }

            private void CallSuccess(ArgMap result)
            {
                mInFlight = false;
            }

            private void CallFailure(string errorMsg)
            {
                mInFlight = false;
            }

            /// <summary>
            /// Sends the message to the plugin as a "SetProperties" call with the handler's
            /// timeout. It is skipped when there is no message or no plugin destination. Success
            /// and failure both only clear mInFlight.
            /// </summary>
            private void SendToWire(ArgMap pubValue)
            {
                if (pubValue == null) {
                    return;
                }
                if (_pluginDest == null) {
                    return;
                }

                CommunicationManager.Instance.Call(_pluginDest, null, "SetProperties", pubValue,
                                                   CallSuccess, CallFailure, _outerInstance.timeout);
            }


            /// <summary>
            /// Undoes the constructor's topic registration. When the last property leaves a topic,
            /// the topic entry and its cached local publication are removed, except for local
            /// system topics. Then any pending delayed value, the metadata and the timer are
            /// dropped.
            /// </summary>
            public void close()
            {
                //Clean up subscriptions
                if ((CommunicationManager.Instance != null) && _subTopic != null && _subTopic.Length > 0)
                {
                    string fixedTopic = CommunicationUtilities.FixTopic(_subTopic);
                    HashSet<string> localPropertyNames = null;
                    _outerInstance.topicToProperties.TryGetValue(fixedTopic, out localPropertyNames);
                    if (localPropertyNames != null)
                    {
                        lock (localPropertyNames)
                        {
                            if (localPropertyNames.Count > 0)
                            {
                                localPropertyNames.Remove(DatumName);
                                if (localPropertyNames.Count == 0)
                                {
                                    _outerInstance.topicToProperties.TryRemove(fixedTopic, out localPropertyNames);
                                    if (!KfLocalPubNames.IsLocalSystemTopic(fixedTopic))
                                    {
                                        lock (_localPubCacheLock)
                                        {
                                            _localPubCache.Remove(fixedTopic);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                lock (_delayedPubLock)
                {
                    _delayedPubValue = null;
                    MetaData = null;

                    if (_updateTimer != null)
                    {
                        _updateTimer.Stop();
                        _updateTimer = null;
                    }
                }
            }

            /// <summary>
            /// Both timings passed to Change are -1, and the pending value is cleared, so a
            /// callback that still fires finds nothing and returns.
            /// </summary>
            private void CancelTimer()
            {
                lock (_delayedPubLock)
                {
                    if (_updateTimer != null)
                    {
                        _updateTimer.Change(-1L, -1L);
                        _updateTimerPend = false;
                        _delayedPubValue = null;
                    }
                }
            }

            /// <summary>
            /// Publishing has two parts, local delivery and the plugin call, which may happen at
            /// different times. A delay of 0, or one equal to the configured delay, sets
            /// _fireLocalEarly. In that case the local copy is published and cached at once and the
            /// delay only holds back the wire call. Any other delay defers the local publish to
            /// TimerCallback as well.
            /// </summary>
            public void SendToWire(ArgMap valueArg, int delayMilliseconds)
            {
                bool rowDataSignal = "$remote".Equals(_subTopic);

                if (DatumHandler.TimeLogEnabled)
                {
                    // With subtopic "$remote", the value is logged under ValueName instead of
                    // under "value".
                    TimeLog.Instance.Stamp("setValue: {0}='{1}'", rowDataSignal ? ValueName : _subTopic, rowDataSignal ? valueArg.GetString(ValueName) : valueArg.GetString("value"));
                }

                this._fireLocalEarly = (delayMilliseconds == 0) || (delayMilliseconds == this.DelayMilliseconds);

                if (this._fireLocalEarly && this.AllowLocalDelivery && !rowDataSignal)
                {
                    // The local copy carries "pubLocal" so that ReceiveMessage can recognise it.
                    // valueArg itself, which goes to the wire, is not given the flag.
                    ArgMap subCopy = new ArgMap(valueArg);
                    subCopy["pubLocal"] = true;

                    lock (_localPubCacheLock)
                    {
                        _localPubCache.Put(_subTopic, subCopy);
                    }
                    CommunicationManager.Instance.PublishLocal(_subTopic, subCopy);
                }

                // Zero delay cancels any pending delayed value before the immediate send, so an
                // older timed value cannot follow a newer one onto the wire.
                if (delayMilliseconds == 0)
                {
                    this.CancelTimer();
                    this.SendToWire(valueArg);
                }
                else
                {
                    // While the timer is pending, new values only replace _delayedPubValue and do
                    // not restart it, so the latest value in the window wins. With delay 500, A at
                    // 0 ms and B at 200 ms, only B is sent at about 500 ms. When MetaData has been
                    // set, the second timing argument is the delay and not -1.
                    lock (_delayedPubLock)
                    {
                        _delayedPubValue = valueArg;

                        if (_updateTimer == null)
                        {
                            _updateTimerPend = true;
                            _updateTimer = new KfTimer(this.TimerCallback, delayMilliseconds, MetaData == null ? -1 : delayMilliseconds);
                            _updateTimer.Start();
                        }
                        else
                        {
                            if (!_updateTimerPend)
                            {
                                _updateTimer.Change(delayMilliseconds, MetaData == null ? -1 : delayMilliseconds);
                                _updateTimerPend = true; // the system won't actually stop until the timeout expires
                                _updateTimer.Start();
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// The pending value is taken and the timer cancelled under the lock, so a SendToWire
            /// running at the same time either lands before the take or starts a new timer cycle.
            /// </summary>
            private void TimerCallback()
            {
                ArgMap delayedValuePublishLocal = null;
                lock (_delayedPubLock)
                {
                    delayedValuePublishLocal = _delayedPubValue;
                    CancelTimer();
                    _updateTimerPend = false;
                }

                if (delayedValuePublishLocal == null)
                {
                    return;
                }

                // This is the deferred local publish for a non-matching delay. The "pubLocal" flag
                // is removed again before the same map goes to the plugin.
                if (!this._fireLocalEarly && this.AllowLocalDelivery)
                {
                    delayedValuePublishLocal["pubLocal"] = true;

                    lock (_localPubCacheLock)
                    {
                        _localPubCache.Put(_subTopic, delayedValuePublishLocal);
                    }
                    CommunicationManager.Instance.PublishLocal(_subTopic, delayedValuePublishLocal);
                    delayedValuePublishLocal.Remove("pubLocal");
                }
                this.SendToWire(delayedValuePublishLocal);
            }

            #region IDisposable Support

            public void Dispose()
            {
                Dispose(true);
                GC.SuppressFinalize(this);
            }

            ~DatumInfo()
            {
                Dispose(false);
            }

            /// <summary>
            /// Only stops the timer. Topic registration and the cache are released by close, not
            /// here.
            /// </summary>
            protected virtual void Dispose(bool disposing)
            {
                if (disposing)
                {
                    _updateTimer?.Stop();
                    _updateTimer = null;
                }
            }
            #endregion

            /// <summary>
            /// Converts a received wire value to its user form through the DataMap, and returns the
            /// input unchanged when there is no map. The result goes into the nested "value" map
            /// when there is one, otherwise into the top-level "value". A null from the source
            /// value or from the mapping returns null, and callers then drop the update.
            /// </summary>
            public ArgMap WireToUser(ArgMap datum)
            {
                if (this.DataMap == null)
                {
                    return datum;
                }

                ArgMap valueMap = datum.Get("value") as ArgMap;
                if (valueMap != null)
                {
                    object value = datum.GetValue("value", null);
                    if (value == null)
                    {
                        return null;
                    }
                    string stringValue = CFConvert.ToString(value);
                    stringValue = this.DataMap.WireToUser(stringValue);
                    if (stringValue == null)
                    {
                        return null;
                    }
                    valueMap["value"] = stringValue;
                }
                else
                {
                    string stringValue = datum.GetString("value");
                    stringValue = this.DataMap.WireToUser(stringValue);
                    if (stringValue == null)
                    {
                        return null;
                    }
                    datum["value"] = stringValue;
                }

                return datum;
            }
        }

        /// <summary>
        /// When set, value writes and local-subscription replays are stamped into TimeLog.
        /// </summary>
        public static bool TimeLogEnabled;

        /// <summary>
        /// A single worker shared by all handlers. Callbacks, replays and FinalClose run on it in
        /// the order they were queued.
        /// </summary>
        private static TaskWorker _taskWorker = new TaskWorker("DatumHandler");

        /// <summary>
        /// Copied to every current datum. Row datums pass it to UpdateRow in SetValue; datums added
        /// later keep the default.
        /// </summary>
        public int RowNumber
        {
            set
            {
                foreach (DatumInfo info in this.datumList.Values)
                {
                    info.RowNumber = value;
                }
            }
        }

        private IDictionary<string, DatumInfo> datumList = new Dictionary<string, DatumInfo>();
        /// <summary>
        /// Timeout in milliseconds given to each plugin "SetProperties" call.
        /// </summary>
        private int timeout = 60000;

        private static int uuidCount = 0;

        /// <summary>
        /// Topic to set of property names bound to it. Each set is locked by whoever reads or
        /// changes it, because ReceiveMessage iterates it while datums are added and closed.
        /// </summary>
        private ConcurrentDictionary<string, HashSet<string>> topicToProperties = new ConcurrentDictionary<string, HashSet<string>>();

        private ISetAttributesHandler _setAttributessHandler;

        private bool _isClosed;

        /// <summary>
        /// Last local publication per topic, shared across handlers, so a binding created later can
        /// show the current value at once. Every access goes through _localPubCacheLock.
        /// </summary>
        private static ArgMap _localPubCache = new ArgMap();
        private static object _localPubCacheLock = new object();
        /// <summary>
        /// When set to a value name, ReceiveMessage logs the filtering decisions for that name.
        /// </summary>
        private static string mValueNameDebug = null;

        public DatumHandler(ISetAttributesHandler setAttributesHandler)
        {
            _setAttributessHandler = setAttributesHandler;
        }

        /// <summary>
        /// _isClosed is checked both when work is queued and again when it runs, so work queued
        /// just before Close does not reach a handler that has been cleared.
        /// </summary>
        private void ScheduleWork(Action action)
        {
            if (_isClosed)
            {
                return;
            }

            _taskWorker.AddWork(
                () =>
                {
                    if (_isClosed)
                    {
                        return;
                    }

                    action();
                }
            );
        }

        /// <summary>
        /// Stores a value as {value:{value:v}}, the shape that binding replays and ReceiveMessage
        /// expect, so later local bindings on this topic start with it.
        /// </summary>
        public static void AddLocalPubToCache(string topic, object value)
        {
            ArgMap valueMap = new ArgMap();
            ArgMap contextMap = new ArgMap();
            valueMap.Put("value", contextMap);
            contextMap.Put("value", value);
            lock (_localPubCacheLock)
            {
                _localPubCache.Put(topic, valueMap);
            }
        }


        /// <summary>
        /// True for payloads marked by a local publish in SendToWire or TimerCallback.
        /// </summary>
        public bool IsLocalMessage(ArgMap datum)
        {
            return datum.GetBool("pubLocal");
        }

        /// <summary>
        /// The datum is keyed by the PROPERTY_NAME attribute. If a binding with that name exists
        /// and its attributes are unchanged, nothing happens; otherwise the old one is closed
        /// before the new one is built, so its topic entry is freed first. MetaData is carried over
        /// to the new binding.
        /// </summary>
        public void AddDatum(string pluginDestination, string mAppValueName, string subTopic, ArgMap attributes)
        {
            string mAppDatumName;
            DatumInfo replacing = null;
            lock (datumList)
            {
                mAppDatumName = attributes.GetString(BindingAttributes.PROPERTY_NAME);
                datumList.TryGetValue(mAppDatumName, out replacing);
            }

            if ((replacing != null) && !replacing.AttributesChanged(attributes)) {
                // no actual change
                return;
            }

            lock (datumList)
            {
                if (replacing != null)
                {
                    datumList.Remove(mAppDatumName);
                    replacing.close();
                }
            }

            DatumInfo datum = new DatumInfo(this, pluginDestination, mAppValueName, subTopic, mAppDatumName, attributes);

            lock (datumList)
            {
                if (replacing != null) {
                    datum.MetaData = replacing.MetaData;
                }
                datumList[mAppDatumName] = datum;
            }

            // Handlers that also implement IOnDataBindingListener are told about each new or
            // rebuilt binding.
            if (this._setAttributessHandler is IOnDataBindingListener)
            {
                ((IOnDataBindingListener)this._setAttributessHandler).OnDataBinding(mAppDatumName, this);
            }

            // A local binding gets the cached publication for its topic replayed through
            // ReceiveMessage on the worker, which applies the same filtering and mapping as a live
            // message.
            if (BindingAttributes.BindingTypeLocal.Equals(datum.BindingType))
            {
                ArgMap localPubValue;
                lock (_localPubCacheLock)
                {
                    localPubValue = _localPubCache.GetArgMap(subTopic);
                }
                if (localPubValue != null)
                {
                    _taskWorker.AddWork(
                        ()=>
                        {
                            if (DatumHandler.TimeLogEnabled){
                                TimeLog.Instance.Stamp("DatumHandler initializing local subscription {0}", subTopic);
                            }
                            ReceiveMessage(subTopic, localPubValue);
                        }
                    );
                }
            }
        }

        /// <summary>
        /// Ignored after Close, for unknown names and for read-only datums. A null return from
        /// CreatePublicationMessage means the data map rejected the value, and nothing is sent.
        /// </summary>
        public void SetValue<T>(string name, T value, int delayMilliseconds)
        {
            if (this._isClosed) {
                return;
            }
            DatumInfo datum = GetDatumInfo(name);
            if (datum == null) {
                return;
            }
            if (datum.ReadOnly) {
                return;
            }

            // Row datums never publish. They walk up the ParentModel chain from the handler to the
            // nearest KfListModel and update the cell at RowNumber; if there is none, the value is
            // dropped.
            if (datum.IsRowDatum)
            {
                KfModel model = _setAttributessHandler as KfModel;
                while (model != null)
                {
                    if (model is KfListModel)
                    {
                        ((KfListModel)model).UpdateRow(datum.RowNumber, datum.ValueName, value);
                        return;
                    }
                    model = model.ParentModel;
                }
                return;
            }

            ArgMap valueArg = CreatePublicationMessage(value, datum);
            if (valueArg == null) {
                return;     // covers bad data map.
            }

            datum.SendToWire(valueArg, delayMilliseconds);
        }

        /// <summary>
        /// Builds one attributes map from every property bound to the topic and delivers it in a
        /// single SetAttributes call. Unknown topics, an empty set and a missing handler return
        /// without doing anything. The handler is copied to a local so a later FinalClose clearing
        /// the field does not affect this delivery.
        /// </summary>
        public void ReceiveMessage(string dest, ArgMap payload)
        {
            if (this._isClosed)
            {
                return;
            }
            ISetAttributesHandler mAppSetAttributesHandler = _setAttributessHandler;
            if (mAppSetAttributesHandler == null) {
                return;
            }
            HashSet<string> mAppPropertyNames = null;
            topicToProperties.TryGetValue(dest, out mAppPropertyNames);
            if (mAppPropertyNames == null) {
                return;
            }
            try
            {
                ArgMap attributesMap = new ArgMap();
                bool isLocalPub = IsLocalMessage(payload);
                bool setSynchronous = payload.GetBool("setImmediate", false);

                string valueTimestamp = "";
                lock (mAppPropertyNames)
                {
                    if (mAppPropertyNames.Count == 0) {
                        return;
                    }

                    foreach (var pn in mAppPropertyNames)
                    {
                        var datum = GetDatumInfo(pn);
                        if (datum != null)
                        {
                            // A bare value is wrapped as {value:x}, so the code below can always
                            // read "sourceId" from a map.
                            var value = payload.Get(datum.ValueName, null);
                            if (value != null)
                            {
                                var valueMap = value as ArgMap;
                                if (valueMap == null)
                                {
                                    valueMap = new ArgMap();
                                    valueMap["value"] = value;
                                }
                                valueTimestamp = valueMap.GetString("sourceId", "Unknown");

                                bool isValidDataSource = valueTimestamp.StartsWith(DatumHandler.UUID_BASE, StringComparison.Ordinal);
                                // Skips only this datum's own echoed local publication. Another
                                // datum publishing locally on the same topic still gets through.
                                bool isLocal = isLocalPub && valueTimestamp.StartsWith(datum.SourceId, StringComparison.Ordinal);

                                bool debug = (mValueNameDebug != null) &&
                                             mValueNameDebug.Equals(datum.ValueName);
                                if (debug)
                                {
                                    var logMsg = (isLocalPub ? "Local" : "Remot") + (isLocal ? ".ME " : " ") + datum.ValueName +
                                                 "filter=" + (datum.FilterByTimestamp) + "sourceId=" + valueTimestamp;
                                    log.Info(logMsg);
                                }

                                if (!isLocal)
                                {
                                    var params2 = valueMap.DeepClone();
                                    // Applies to values published in this process only. The part
                                    // after the colon is the seconds timestamp. If the datum's
                                    // last timestamp is later, the value is older than what it
                                    // last wrote or accepted, and it is skipped. Example: last
                                    // 1000.500000 and incoming 1000.200000 compare as 1000500 >
                                    // 1000200, so it is discarded. Otherwise the incoming time
                                    // becomes the new last timestamp.
                                    if (isValidDataSource  && datum.FilterByTimestamp) {
                                        int x = valueTimestamp.IndexOf(':');
                                        if (x > 0)
                                        {
                                            string valueTime = valueTimestamp.Substring(x + 1);
                                            if (datum.LastTimestamp.CompareTo(valueTime) > 0)
                                            {
                                                if (!debug) {
                                                    continue;
                                                }

                                                log.Info(string.Format(CultureInfo.InvariantCulture, "Rx {0} discarding as old {1} < {2}",
                                                    datum.DatumName, valueTime, datum.LastTimestamp));
                                                continue;
                                            }
                                            if (!isLocal)
                                            {
                                                datum.LastTimestamp.Set(valueTime);
                                            }
                                        }
                                    }
                                    // With a Path, only that field is delivered, looked up as
                                    // given and then with "value|" in front. A scalar result is
                                    // rewrapped as {value:x}. If the field is missing, this datum
                                    // is skipped.
                                    if (datum.Path != null)
                                    {
                                        object valueObj = null;
                                        params2.TryGetValue(datum.Path, out valueObj);
                                        if (valueObj == null) {
                                            params2.TryGetValue("value|" + datum.Path, out valueObj);
                                        }
                                        if (valueObj == null) {
                                            continue;
                                        }
                                        params2 = valueObj as ArgMap;
                                        if (params2 == null) {
                                            params2 = new ArgMap { ["value"] = valueObj };
                                        }
                                    }

                                    params2 = datum.WireToUser(params2);
                                    if (params2 != null)
                                    {
                                        if (debug) {
                                            log.Info(datum.ValueName + "=" + params2);
                                        }
                                        // For a property named "attrs", a map value is merged into
                                        // the attributes map field by field instead of being
                                        // stored under "attrs".
                                        if ("attrs".Equals(pn))
                                        {
                                            object obj = params2.Get("value");
                                            if ((obj != null) && (obj is ArgMap))
                                            {
                                                attributesMap.Add((ArgMap)obj);
                                            }
                                            else
                                            {
                                                attributesMap[pn] = params2;
                                            }
                                        }
                                        else
                                        {
                                            attributesMap[pn] = params2;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (attributesMap.Count == 0) {
                    return;
                }

                // When several properties matched, the sourceId sent along is that of the last one
                // processed.
                attributesMap["sourceId"] = valueTimestamp;
                attributesMap["pubLocal"] = isLocalPub;

                Action work = () =>
                              {
                                  try
                                  {
                                      mAppSetAttributesHandler.SetAttributes(attributesMap);
                                  }
                                  catch (Exception e)
                                  {
                                      Console.WriteLine("Exception while invoking callback: {0}", e);
                                  }
                              };

                // "setImmediate" in the payload makes the callback run on the calling thread;
                // otherwise it is queued on the shared worker, in order after earlier deliveries.
                if (setSynchronous) {
                    work();
                } else {
                    ScheduleWork(
                            () =>
                            {
                                work();
                            }
                        );
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception while DatumHandler processing: {0}", ex);
            }
        }

        /// <summary>
        /// Uses the datum's configured delay, which always makes SendToWire publish locally at
        /// once.
        /// </summary>
        public void SetValue<T>(string name, T value)
        {
            if (value == null)
            {
                return;
            }

            DatumInfo datum = GetDatumInfo(name);
            if (datum == null)
            {
                return;
            }

            if (datum.ReadOnly)
            {
                return;
            }

            this.SetValue(name, value, datum.DelayMilliseconds);
        }

        /// <summary>
        /// Builds {ValueName:{sourceId, pubId, timestamp, value}}. LastTimestamp is reset to now
        /// first, so incoming values older than this write are later filtered out. With SourceId
        /// "V-&lt;guid&gt;-3:" at 1000.500000, sourceId becomes "V-&lt;guid&gt;-3:1000.500000".
        /// </summary>
        private ArgMap CreatePublicationMessage<T>(T value, DatumInfo datum)
        {
            ArgMap pub = new ArgMap();
            ArgMap valueArg = new ArgMap();
            datum.LastTimestamp = new TimeRepresentation();
            var ts = datum.LastTimestamp.ToString();
            var sourceId = datum.SourceId + ts;

            valueArg["sourceId"] = sourceId;
            valueArg["pubId"] = sourceId;
            valueArg["timestamp"] = ts;

            object encodedValue = value;
            // The user value is converted to its wire form. For a map, only its "value" field is
            // converted, in a deep copy. A null result aborts the whole publication.
            if (datum.DataMap != null)
            {
                ArgMap valueAsMap = value as ArgMap;
                if (valueAsMap != null)
                {
                    string userValue = valueAsMap.GetString("value");
                    userValue = datum.DataMap.UserToWire(userValue);
                    if (userValue == null)
                    {
                        return null;
                    }
                    ArgMap copyValue = valueAsMap.DeepClone();
                    copyValue["value"] = userValue;
                    encodedValue = copyValue;
                }
                else
                {
                    string userValue = CFConvert.ToString(value);
                    userValue = datum.DataMap.UserToWire(userValue);
                    if (userValue == null)
                    {
                        return null;
                    }
                    encodedValue = userValue;
                }
            }

            // The value is wrapped under the path key. A leading "value|" is stripped, so Path
            // "value|x" gives {x:v}, while "a|b" gives {"a|b":v}.
            if (datum.Path != null)
            {
                ArgMap encapMessage = new ArgMap();
                if (datum.Path.StartsWith("value|", StringComparison.Ordinal))
                {
                    encapMessage.Put(datum.Path.Substring(6), encodedValue);
                }
                else
                {
                    encapMessage.Put(datum.Path, encodedValue);
                }
                encodedValue = encapMessage;
            }

            valueArg["value"] = encodedValue;
            pub[datum.ValueName] = valueArg;
            return pub;
        }

        /// <summary>
        /// Marks the handler closed so new work is refused, unsubscribes every topic and drops the
        /// cached publications except for local system topics. Datums are closed later in
        /// FinalClose, queued behind any work already on the worker.
        /// </summary>
        public void Close()
        {
            _isClosed = true;
            foreach (var kvp in topicToProperties)
            {
                CommunicationManager.Instance.RemoveLocalSubscriber(kvp.Key, ReceiveMessage);
                string fixedTopic = CommunicationUtilities.FixTopic(kvp.Key);
                if (!KfLocalPubNames.IsLocalSystemTopic(fixedTopic))
                {
                    lock (_localPubCacheLock)
                    {
                        _localPubCache.Remove(fixedTopic);
                    }
                }
            }
            topicToProperties.Clear();
            _taskWorker.AddWork(this.FinalClose);
        }

        /// <summary>
        /// Clears the handler before taking a snapshot of the datums, and closes them outside the
        /// datumList lock.
        /// </summary>
        private void FinalClose()
        {
            _setAttributessHandler = null;

            IDictionary<string, DatumInfo> newList;
            lock (datumList)
            {
                newList = new Dictionary<string, DatumInfo>(datumList);

                datumList.Clear();
            }

            foreach (var data in newList)
            {
                data.Value.close();
            }
        }

        private DatumInfo GetDatumInfo(string name)
        {
            DatumInfo info = null;
            lock (datumList)
            {
                datumList.TryGetValue(name, out info);
            }
            return info;
        }

        public bool IsValueBound(string name)
        {
            return this.GetDatumInfo(name) != null; 
        }

        public bool IsBindingLocal(string name)
        {
            DatumInfo datum = this.GetDatumInfo(name);
            if (datum == null) {
                return false;
            }
            return BindingAttributes.BindingTypeLocal.Equals(datum.BindingType);
        }

        public void SetLocalDelivery(string name, bool enable)
        {
            DatumInfo datum = this.GetDatumInfo(name);
            if (datum == null) {
                return;
            }
            datum.AllowLocalDelivery = enable;
        }

        public void SetFilterByTimestamp(string name, bool enable)
        {
            DatumInfo datum = this.GetDatumInfo(name);
            if (datum == null) {
                return;
            }
            datum.FilterByTimestamp = enable;
        }

        /// <summary>
        /// The metadata is deep-cloned, so later changes by the caller do not affect it. It is kept
        /// on the datum, where it makes the delay timer use a second timing equal to the delay, and
        /// then it is sent like any other value.
        /// </summary>
        public void SetMetadata(string name, ArgMap value, int delayMilliseconds)
        {
            DatumInfo datum = this.GetDatumInfo(name);
            if (datum == null) {
                return;
            }

            value = value.DeepClone();
            datum.MetaData = value;

            this.SetValue(name, value, delayMilliseconds);
        }


        public ArgMap GetMetadata(string name)
        {
            DatumInfo datum = this.GetDatumInfo(name);
            return datum?.MetaData;
        }

        /// <summary>
        /// A UTC instant in milliseconds since 1970. On the wire it is written as seconds with a
        /// fraction, in the same form it is parsed back from.
        /// </summary>
        private sealed class TimeRepresentation
        {
            private static readonly DateTime Jan1st1970 = new DateTime
                                                        (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);


            private long utcTimeMilli;

            internal TimeRepresentation(){
                utcTimeMilli = CurrentTimeMilliseconds();
            }

            internal TimeRepresentation(long utcMilli) {
                this.utcTimeMilli = utcMilli;
            }

            internal static long CurrentTimeMilliseconds(){
                return (long)(DateTime.UtcNow - Jan1st1970).TotalMilliseconds;
            }

            /// <summary>
            /// Parses seconds such as "1000.200000" into 1000200 ms and compares this instant with
            /// it. A positive result means this instant is later.
            /// </summary>
            internal int CompareTo(string utcSeconds){
                long timeReceivedMs = (long)(1000 * double.Parse(utcSeconds, CultureInfo.InvariantCulture));
                return (this.utcTimeMilli).CompareTo(timeReceivedMs);
            }

            /// <summary>
            /// 1000500 ms gives "1000.500000": three millisecond digits padded with three zeros.
            /// </summary>
            public override string ToString(){
                long utcSecs = this.utcTimeMilli / 1000;
                long utcMilli = this.utcTimeMilli % 1000;
                return string.Format(CultureInfo.InvariantCulture, "{0}.{1:000}000", utcSecs, utcMilli);
            }

            public void Set(string utcSeconds)
            {
                this.utcTimeMilli = (long)(1000 * double.Parse(utcSeconds, CultureInfo.InvariantCulture));

            }
        }
    }
}
