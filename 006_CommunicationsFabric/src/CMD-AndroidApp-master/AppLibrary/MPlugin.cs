using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Globalization;
using System.Security.Cryptography;
using Keysight.CommunicationsFabric.Protocol;
using System.Reflection;
using System.Xml.XPath;
using System.Text;
using System.Net;

namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>
    /// The MPlugin class.  This class implements the service-side interface of the
    /// mplugin API.
    /// </summary>
    public sealed class MPlugin : IViewerPlatform
    {
        /// <summary>
        /// Flag to turn on debugging mode
        /// </summary>
        private bool DEBUG = false;

        internal static int MaxPubInProgress = 6;
        internal static long EchoTimeoutTicks = TimeSpan.FromSeconds(15).Ticks;

        internal class HostInfo
        {
            public HostInfo()
            {
                echoTimeAvger = new LastNAverager(MaxPubInProgress);
            }

            internal string hostId;
            internal string subTopic;
            internal string serviceName;
            internal HashSet<string> parameterNames = new HashSet<string>();
            internal Dictionary<string, Parameter> parameterMap = new Dictionary<string, Parameter>();
            internal long lastRcvdEchoCnt = -1;
            internal long nextEchoCnt = 0;
            internal Dictionary<long,long> echoCnt2SendTime = new Dictionary<long, long>();
            internal long lastRcvdEchoTime = 0; 
            internal LastNAverager echoTimeAvger;
            internal bool echoBlockedPub = false;
            internal long lastPubTime = 0;
            internal bool pubAll = false;
            internal long measTimeLastSent = 0;
        }
        
        #region Event Handlers

        /// <summary>
        /// Add to this event to process measurement read events
        /// </summary>
        public event EventHandler<ParameterListEventArgs> DoReadMeasurements;

        /// <summary>
        /// Add to this event to process parameter changes
        /// </summary>
        public event EventHandler<ParameterListEventArgs> ParametersChanged;

        /// <summary>
        /// An event handler for mViewer connections
        /// </summary>
        public event EventHandler<MViewerConnectEventArgs> MViewerConnectChange;
        #endregion

        private Action<ServiceParameters> _serviceCalledCallback;

        /// <summary>
        /// Returns the callback for service calls (Exposed for testing purposes)
        /// </summary>
        public Action<ServiceParameters> ServiceCalledCallback
        {
            get { return _serviceCalledCallback; }
        }

        /// <summary>
        /// Allows direct access to the the registration info of the service 
        /// </summary>
        public ArgMap RegistrationInfo { get; private set; }

        /// <summary>
        /// The mapping of callback ids to callbacks.  This map grows with each call, so it must be pruned
        /// at the end of each call. 
        /// </summary>
        private Dictionary<int, Action<ArgMap>> _callbackMap = new Dictionary<int, Action<ArgMap>>();
        private int _callbackCounter = 1;

        /// <summary>
        /// The set of operations we support which may initiate a callback to the plugin service 
        /// </summary>
        private static readonly List<string> _callbackOpIds = new List<string>() 
        { 
            "ShareFile", "ExportDb", "ImportDb", 
            "ScanBarcode", "SpeakText"
        };

        readonly object _pluginLock = new object();

        private string title = "";
        private MService mService;
        private ICommunicationManager commMgr;
        private Logger log;
        private ArgMap guiInfo;
        private string iconImg;
        private int topicCnt;

        private System.Threading.EventWaitHandle destroyedEWH = new System.Threading.EventWaitHandle(false, EventResetMode.ManualReset);

        internal interface IMPluginSchedulerInternal
        {
            void Initialize(MPlugin plugin, System.Collections.IDictionary opts);
            void Start();
            void Stop();
            void ParametersChanged(IList<Parameter> parameters, string causedBy);
            void StreamCreated(HostInfo hi);
            void StreamRemoved(HostInfo hi);
            void EchoCallback(HostInfo hi);
        }

        IMPluginSchedulerInternal pSched;
        ArgList parameterInfoList = new ArgList();
      
        internal Dictionary<string, HostInfo> host2Info = new Dictionary<string, HostInfo>();
        internal IDictionary<string, Parameter> RegisteredParameters = new Dictionary<string, Parameter>();

        Queue<ArgMap> SetPropsQueue = new Queue<ArgMap>();
        static readonly TaskWorker _worker = new TaskWorker("MPlugin");
        
        public MPlugin()
        {
            RegistrationInfo = new ArgMap();
            destroyedEWH.Reset();
            IsPacingEnabled = true;
        }


        /// <summary>
        /// Initializes the class to support client communications. The plugin builds
        ///  the gui public service from the supplied opts.
        ///  
        ///  OPTS SUPPORTED:
        ///      "guiZipBytes" the gui description in zip format.
        ///      "guiResourceDir": the input stream path to the resources to use to create the gui.
        ///      "guiFilename": the file name of the zipped gui file in the resources directory
        /// </summary>
        /// <param name="pluginName">the name of the plugin</param>
        /// <param name="scheduler">the parameter scheduler</param>
        /// <param name="opts">options to pass to the plugin</param>
        public void Initialize(string pluginName, IMPluginScheduler scheduler,
            IDictionary opts)
        {
            Initialize(pluginName, scheduler, opts, null, Assembly.GetCallingAssembly());
        }


        /// <summary>
        /// Initializes the class to support client communications. The plugin builds
        ///  the gui public service from the supplied opts.
        ///  
        ///  OPTS SUPPORTED:
        ///      "guiZipBytes" the gui description in zip format.
        ///      "guiResourceDir": the input stream path to the resources to use to create the gui.
        ///      "guiFilename": the file name of the zipped gui file in the resources directory
        /// </summary>
        /// <param name="pluginName">the name of the plugin</param>
        /// <param name="scheduler">the parameter scheduler</param>
        /// <param name="opts">options to pass to the plugin</param>
        /// <param name="cm">a communication manager to use (optional)</param>
        public void Initialize(string pluginName, IMPluginScheduler scheduler,
            IDictionary opts, ICommunicationManager cm)
        {
            Initialize(pluginName, scheduler, opts, cm, Assembly.GetCallingAssembly());
        }

        /// <summary>
        /// Private initialization method with ability to set calling assembly
        /// </summary>
        /// <param name="pluginName">the name of the plugin</param>
        /// <param name="scheduler">the parameter scheduler</param>
        /// <param name="opts">options to pass to the plugin</param>
        /// <param name="cm">a communication provider (optional)</param>
        private void Initialize(string pluginName, IMPluginScheduler scheduler,
            IDictionary opts, ICommunicationManager cm, Assembly callingAssembly)
        {
            // Determine a default plugin name if one has not been specified
            string callingAssemblyName = callingAssembly.GetName().Name;
            string hostName = Dns.GetHostName();

            try
            {

                // If pluginname has not been specified (null), give it a default
                if (pluginName == null)
                {
                    pluginName = "MPlugin-" + hostName + "-" + callingAssemblyName;
                }
                PluginName = pluginName;

                // Create a communication channel if one hasn't been passed
                if (cm != null)
                {
                    commMgr = cm;
                }
                if (commMgr == null)
                {
                    try
                    {
                        // Create a channel with a fixed ID based on the machine name, the calling assembly, and plugin name
                        string connectionId = hostName + callingAssemblyName + pluginName;
                        commMgr = CommunicationManager.CreateWithFixedId(connectionId);
                    }
                    catch (Exception)
                    { // If fixed ID fails (not implemented, use default connection)
                        commMgr = CommunicationManager.Instance;
                    }
                }
                log = LogManager.GetLogger(pluginName);

                // Create mPlugin service registration information
                RegistrationInfo["svcType"] = "mPlugin";

                // Create the mPlugin service
                mService = new MService(pluginName, RegistrationInfo, commMgr);
                mService.ServiceCalledCallback += HandleServiceCall;


                // Setup a title for the app (optional)
                if (opts!= null && opts.Contains("title"))
                {
                    title = (string)opts["title"];
                }
                SetupGui(callingAssembly, opts);

                // Initialize the mplugin scheduler
                if (scheduler == null)
                {
                    pSched = new AdaptiveScheduler();
                }
                else
                {
                    pSched = (IMPluginSchedulerInternal)scheduler;
                }
                pSched.Initialize(this,opts);
            }
            catch (Exception e)
            {
                Console.WriteLine("Exception during MPlugin.Initialize: " + e.ToString());
                throw;
            }
        }
        /// <summary>
        /// The descriptive name of the plugin
        /// </summary>
        public string PluginName { get; set; }

        /// <summary>
        /// A description of the plugin
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Allow access to the thread lock object (so users don't get a different lock object)
        /// </summary>
        public object PluginLock { get { return _pluginLock; } }

        /// <summary>
        /// A flag showing whether or not the plugin paces updates sent to mViewer
        /// clients. If set to false, the plugin will send all parameter updates
        /// uthrottled. If disconnected, when the plugin reconnects the max backlog 
        /// setting may result in connection disruptions.
        /// </summary>
        public bool IsPacingEnabled { get; set; }

        /// <summary>
        /// Builds the gui information from the supplied opts
        /// </summary>      
        private void SetupGui(Assembly pluginAssembly, IDictionary opts)
        {
           // Create a zip file of the GUI
            byte[] guiZip = (opts == null) ? null : (byte[])opts["guiZipBytes"];
            string guiDir = (opts == null)? null : (string)opts["guiResourceDir"];
            if (guiZip == null && guiDir != null)
            {
                guiZip = GuiXmlHelpers.CreateGuiZipFile(guiDir);
            }
            if (guiZip == null)
            {
                guiZip = loadGui(pluginAssembly, opts);
            }
            lock (_pluginLock)
            {
                byte[] guiZipBytes = guiZip;

                // Create an md5 of the gui file
                byte[] md5 = MD5.Create().ComputeHash(guiZipBytes);

                // Store the client gui information 
                guiInfo = new ArgMap();
                guiInfo["guiXML"] = guiZipBytes;
                guiInfo["guiMd5"] = BitConverter.ToString(md5).Replace("-", string.Empty).ToLower(CultureInfo.InvariantCulture);

                // Store the files from the zip
                ZipStorer zip = ZipStorer.Open(new MemoryStream(guiZipBytes), FileAccess.Read);
                List<ZipStorer.ZipFileEntry> dir = zip.ReadCentralDir();
                
                ArgMap xmlFiles = new ArgMap();
                ArgMap imgFiles = new ArgMap();
                ArgMap miscFiles = new ArgMap();

                foreach (ZipStorer.ZipFileEntry entry in dir)
                {
                    string filename = entry.FilenameInZip;
                    string ext = filename.Substring(filename.LastIndexOf(".", StringComparison.Ordinal)+1).ToLower(CultureInfo.InvariantCulture);
                    switch (ext)
                    {
                        case "xml":
                            MemoryStream xml = new MemoryStream(filename.Length);
                            zip.ExtractFile(entry, xml);
                            xml.Seek(0, SeekOrigin.Begin);
                            xmlFiles[filename] = xml.ToArray();
                            xml.Dispose();
                            break;
                        case "json":
                            MemoryStream jsn = new MemoryStream(filename.Length);
                            zip.ExtractFile(entry, jsn);
                            jsn.Seek(0, SeekOrigin.Begin);
                            xmlFiles[filename] = jsn.ToArray();
                            jsn.Dispose();
                            break;
                        case "png":
                        case "jpg":
                        case "jpeg":
                        case "gif":
                        case "bmp":
                            MemoryStream img = new MemoryStream(filename.Length);
                            zip.ExtractFile(entry, img);
                            img.Seek(0, SeekOrigin.Begin);
                            imgFiles[filename] = Convert.ToBase64String(img.ToArray());
                            img.Dispose();
                            break;
                        case "js":
                        case "txt":
                        case "htm":
                        case "html":
                            MemoryStream bts = new MemoryStream(filename.Length);
                            zip.ExtractFile(entry, bts);
                            bts.Seek(0, SeekOrigin.Begin);
                            xmlFiles[filename] = bts.ToArray();
                            bts.Seek(0, SeekOrigin.Begin); // Ensure the position is at 0 before reading all bytes (a failing pos on android returned no bytes)
                            byte[] bytes = CommunicationUtilities.ReadAllBytes(bts);

                            int pos = 0;
                            for (; (pos < bytes.Length) && ((bytes[pos] >= 128) || (bytes[pos] == 0)); pos++)
                            {
                            }
                            if (pos == bytes.Length)
                            { // Nothing but non-ASCII bytes, nothing to keep
                                continue;
                            }
                            else
                            {
                                string str = Encoding.UTF8.GetString(bytes, pos, (bytes.Length - pos));
                                miscFiles[filename] = str;
                            }
                            bts.Dispose();
                            break;
                        default:
                            MemoryStream other = new MemoryStream(filename.Length);
                            zip.ExtractFile(entry, other);
                            other.Seek(0, SeekOrigin.Begin);
                            miscFiles[filename] = Convert.ToBase64String(other.ToArray());
                            other.Dispose();
                            break;
                    }
                }
                guiInfo["guiXmlFiles"] = xmlFiles;
                guiInfo["guiImgFiles"] = imgFiles;
                guiInfo["guiMiscFiles"] = miscFiles;
                PublishGuiUpdate();
            }
        }

        private void PublishGuiUpdate()
        {
            foreach (HostInfo hostinfo in host2Info.Values)
            {
                if (hostinfo.serviceName != null)
                {
                    try
                    {
                        commMgr.Call(hostinfo.serviceName, null, "UpdateGui", ArgMap.Empty);
                    }
                    catch (Exception)
                    { }
                }
                else
                {
                    log.Warn("GUI Updating not supported by mViewer: " + hostinfo.hostId);
                }
            }
        }

        private byte[] loadGui(Assembly pluginAssembly, IDictionary opts)
        {
            byte[] guiArchive = null;
            // Attempt to read the gui file name from opts
            string filename = "defaultGui.zip";
            if (opts != null && opts.Contains("guiFilename"))
            {
                filename = (string)opts["guiFilename"];
            }

            // If the file exists as a local file, load it
            if (File.Exists(filename))
            {
                try
                {
                    guiArchive = File.ReadAllBytes(filename);
                }
                catch (Exception e)
                {
                    log.Warn("Exception attempting to read local file " + filename + ": ", e);
                    guiArchive = null;
                }
            }
            // If the file still hasn't been loaded, attempt to load it from the gui description resource (plugin assembly)
            if (guiArchive == null)
            {
                guiArchive = CommunicationUtilities.GetResource(pluginAssembly, ".GuiDesc." + filename);
            }
            // If the file still hasn't been loaded, attempt to load it from resources (plugin assembly)
            if (guiArchive == null)
            {
                guiArchive = CommunicationUtilities.GetResource(pluginAssembly, filename);
            }

            // If the file still hasn't been loaded, load the default (app library) from the gui description resource
            if (guiArchive == null)
            {
                log.Warn("Unable to find " + filename + ", default backup file used");
                guiArchive = CommunicationUtilities.GetResource(System.Reflection.Assembly.GetExecutingAssembly(), "backupDefaultGui.zip");
                if (guiArchive == null)
                {
                    throw new Exception("Internal Error: Unable to find backupDefaultGui.zip file");
                }
            }
            return guiArchive;
        }

        /// <summary>
        /// Note:  This method must be called prior to Start()
        /// </summary>
        /// <param name="parameter">the mplugin parameter you wish to register</param>
        /// <returns>the MPlugin class</returns>
        public MPlugin RegisterParameter(IParameter parameter)
        {
            lock (_pluginLock)
            {
                RegisteredParameters[parameter.Name]=((Parameter)parameter);
            }
            return this;
        }

        /// <summary>
        /// Start the MPlugin so that it responds to service calls 
        /// </summary>
        /// <exception cref="Exception">fatal exception if trying to start after being destroyed</exception>
        public void Start()
        {
            if (pSched == null)
            {
                throw new Exception("mPlugin: Illegal state change, starting after being destroyed");
            }
            mService.Start();
            setRegistrationInfo();
            pSched.Start();
        }

        /// <summary>
        /// Pause the MPlugin, probably because it's not the foreground process. 
        /// </summary>
        /// <exception cref="Exception">fatal exception if trying to pause after being destroyed</exception>
        public void Pause()
        {
            if (pSched == null)
            {
                throw new Exception("mPlugin: Illegal state change, pausing after being destroyed");
            }
            pSched.Stop();
        }

        /// <summary>
        /// Resume the MPlugin, usually because it's become the foreground process
        /// </summary>
        /// <exception cref="Exception">fatal exception if trying to resume after being destroyed</exception>
        public void Resume()
        {
            if (pSched == null)
            {
                throw new Exception("mPlugin: Illegal state change, resuming after being destroyed");
            }
            pSched.Start();
        }

        /// <summary>
        /// Destroys the MPlugin, releases all memory, closes all connections.
        /// </summary>
        public void Destroy()
        {
            Close();
        }

        /// <summary>
        /// Closes the MPlugin, releases all memory, closes all connections.
        /// </summary>
        public void Close()
        {
            if (pSched != null)
            {
                pSched.Stop();
            }
            lock (PluginLock)
            {
                foreach (HostInfo hi in host2Info.Values)
                {
                    string hostId = hi.hostId;
                    commMgr.RemoveNodeDisconnectHandler(hostId, hostDisconnectCb);
                }
                host2Info.Clear();
            }
            destroyedEWH.Set();
            echoCb(null, null);   // Makes it flush the worker task
            mService.Close();
        }

        /// <summary>
        /// Wait for the plugin to be destroyed
        /// </summary>
        public void WaitForDestroyed()
        {
            destroyedEWH.WaitOne();
        }


        /// <summary>
        /// Loads registration info with the information necessary to get mViewer to use
        /// the public plugin service to display a parameter GUI.
        /// </summary>
        private void setRegistrationInfo()
        {
            mService.RegistrationInfo["desc"] = Description;
            mService.RegistrationInfo["metadata"] = getMetadata();
            if (!string.IsNullOrEmpty(title))
            {
                mService.RegistrationInfo["title"] = title;
            }
            iconImg = ((ArgMap)guiInfo["guiImgFiles"]).GetString("res/drawable/icon.png", default(string));
            parameterInfoList.Clear();
            foreach (IParameter p in RegisteredParameters.Values)
            {
                parameterInfoList.Add(p.RegistrationInfo);
            }
            mService.RegistrationInfo["parmList"] = new ArgList();
        }

        int makingMeas = 0;

        internal void MakeMeasurements(IList<Parameter> parameters = null)
        {
            if (Interlocked.CompareExchange(ref this.makingMeas, 1, 0) == 1)
            {
                // another policy is taking a measurement now...come back next time.
                return;
            }

            lock (_pluginLock)
            {
                if (parameters == null)
                {
                    parameters = new List<Parameter>(RegisteredParameters.Values);
                }
                IList<bool> handled=OnDoReadMeasurements(parameters);
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (!handled[i])
                    {
                        try
                        {
                            parameters[i].RaiseReadMeasurement();
                        }
                        catch (Exception e)
                        {
                            string msg = "Exception reading measurement " + parameters[i].Name;
                            log.Error(msg, e);
                        }
                    }
                }
            }

            this.makingMeas = 0;
        }

        internal void Publish2Host(string host, bool pubAll)
        {
            ArgMap map;
            long lastParmTime = 0;

            lock (_pluginLock)
            {
                map = new ArgMap();
                
                if (!host2Info.ContainsKey(host))
                {
                    return;
                }
                

                HostInfo hi = host2Info[host];
                hi.pubAll |= pubAll;
                
                long now = CommunicationUtilities.GetRelativeTimeTicks();
                
                // Check for echo timeout 
                // (this is a bit of a hack to equate the lost echo with something that arrived)
                if (now - hi.lastPubTime > EchoTimeoutTicks
                    && hi.nextEchoCnt >= hi.lastRcvdEchoCnt + MaxPubInProgress)
                {
                    if (log.IsTraceEnabled)
                    {
                        log.Debug("Echo timeout for host " + hi.hostId + " ");
                    }
                    hi.lastRcvdEchoCnt++;
                    if (hi.echoCnt2SendTime.ContainsKey(hi.lastRcvdEchoCnt))
                    {
                        long restime = (now - hi.echoCnt2SendTime[hi.lastRcvdEchoCnt]);
                        hi.echoCnt2SendTime.Remove(hi.lastRcvdEchoCnt);
                        hi.echoTimeAvger.Add(restime);
                        pSched.EchoCallback(hi);
                    }
                }
                
                long avgRsp = hi.echoTimeAvger.Average();

                // Test if we can pub yet, either through the publish rate or through echo blocking
                if (DEBUG)
                {
                    log.Debug("Testing to pub");
                }
                bool blockingByPubRate= IsPacingEnabled && now <= hi.lastPubTime + avgRsp / (MaxPubInProgress - 1);
                bool blockingByEcho = IsPacingEnabled && (hi.nextEchoCnt >= hi.lastRcvdEchoCnt + MaxPubInProgress);
                if ((hi.nextEchoCnt - 1) == hi.lastRcvdEchoCnt)
                {
                    if (log.IsTraceEnabled)
                    {
                        log.Trace("Overriding blocked pub due to no echos in process");
                    }
                    blockingByEcho = false;
                    blockingByPubRate = false;
                }
                if (blockingByPubRate || blockingByEcho)
                {
                    hi.echoBlockedPub=true;
                    if (log.IsDebugEnabled)
                    {
                        log.Debug("Pub blocked waiting for echo");
                    }
                    return;
                }

                // pubbing...
                if (DEBUG)
                {
                    log.Debug("pubing");
                }
                long send = hi.measTimeLastSent;
                hi.measTimeLastSent = CommunicationUtilities.GetRelativeTimeTicks();

                foreach (string parmName in hi.parameterNames)
                {
                    Parameter parm = hi.parameterMap[parmName];
                    try
                    {
                        long lct = parm.LastChangeTimeTicks;
                        if (lct > send || hi.pubAll)
                        {
                            map[parmName] = parm.ToWire();
                            if (lastParmTime < lct)
                            {
                                lastParmTime = lct;
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        log.Error("Exception in (" + parmName + ").toWire()", e);
                    }
                }
                if (DEBUG)
                {
                    log.Debug("pubing " + Convert.ToString(map.Count, CultureInfo.InvariantCulture) + " values");
                }

                // If no parameters have changed, do not publish, as it synchronizes text message timestamps
                if (map.Count > 0)
                {
                    if (log.IsTraceEnabled)
                    {
                        log.Trace(string.Format(CultureInfo.InvariantCulture, "Pubing to host {0} {1} parameters, interval {2}", hi.hostId, map.Count, now - hi.lastPubTime));
                    }
                    commMgr.Publish(hi.subTopic, map);

                    hi.lastPubTime = now;
                    hi.pubAll = false;

                    ArgMap echoParams = new ArgMap() { { "hostId", hi.hostId }, { "echoCnt", hi.nextEchoCnt } };
                    
                    hi.echoCnt2SendTime[hi.nextEchoCnt] = CommunicationUtilities.GetRelativeTimeTicks();
                    
                    hi.nextEchoCnt++;

                    commMgr.Call(hi.hostId, "<echo>", null, echoParams, (result) => { echoCb(result,null); }, (errorMsg) => { echoCb(echoParams,errorMsg); }, new TimeSpan(0, 0, 0, 30));
                }
            }
        }

        private void echoCb(ArgMap result, string errMsg)
        {
            // We want a copy of the result in the closure
            if (result != null)
            {
                result=result.DeepClone();

                if (errMsg != null)
                {
                    result["errMsg"] = errMsg;
                }
                result["receiveTime"] = CommunicationUtilities.GetRelativeTimeTicks();
            }
            _worker.AddWork(() => EchoHandler(result));
        }

        private void EchoHandler(ArgMap result)
        {
            try
            {
                if (result == null)
                {
                    // flush worker, don't be pacing forever
                    return;
                }
                string hostId = (string)result["hostId"];
                long echoCnt = Convert.ToInt64(result["echoCnt"], CultureInfo.InvariantCulture);
                long serviceRcvTime = result.GetLong("receiveTime");
                
                if (DEBUG)
                {
                    log.Trace("Echo cb #" + Convert.ToString(echoCnt, CultureInfo.InvariantCulture) + " received for host " + hostId);
                }

                HostInfo hi;
                lock (_pluginLock)
                {
                    if (!host2Info.ContainsKey(hostId))
                    {
                        return;
                    }
                    hi = host2Info[hostId];
                    if (hi.lastRcvdEchoCnt < echoCnt)
                    {
                        for (long i = hi.lastRcvdEchoCnt + 1; i <= echoCnt; i++)
                        {
                            if (DEBUG)
                            {
                                log.Trace("Echo #" + Convert.ToString(i, CultureInfo.InvariantCulture) + " cleared for host " + hi.hostId);
                            }
                            if (hi.echoCnt2SendTime.ContainsKey(i))
                            {
                                long restime = (serviceRcvTime - hi.echoCnt2SendTime[i]);
                                hi.echoCnt2SendTime.Remove(i);
                                hi.echoTimeAvger.Add(restime);
                            }
                        }
                        hi.lastRcvdEchoCnt = echoCnt;
                        hi.lastRcvdEchoTime = serviceRcvTime;
                        pSched.EchoCallback(hi);
                    }
                }
                if (hi.echoBlockedPub)
                {
                    if (log.IsTraceEnabled)
                    {
                        log.Trace("Trying to publish again for host " + hostId);
                    }
                    hi.echoBlockedPub = false;
                    Publish2Host(hi.hostId, false);
                }
            }
            catch (Exception e)
            {
                log.Warn("Exception processing echo response", e);
            }
        }

        private void PublishChangedParameters(string causedBy)
        {
            lock (_pluginLock)
            {
                foreach (string hostId in host2Info.Keys)
                {
                    if (!hostId.Equals(causedBy))
                    {
                        Publish2Host(hostId, false /* i.e. only pub changes */);
                    }
                }
            }
        }

        /// <summary>
        /// Publish all parameters to the service 
        /// </summary>
        public void PublishParameters()
        {
            lock (_pluginLock)
            {
                foreach (string host in host2Info.Keys)
                {
                    Publish2Host(host, false /* i.e. only pub changes */);
                }
            }
        }

        private IList<bool> OnDoReadMeasurements(IList<Parameter> parameters)
        {
            ParameterListEventArgs evArgs = new ParameterListEventArgs(parameters);
            if (DoReadMeasurements != null)
            {
                try
                {
                    DoReadMeasurements(this, evArgs);
                }
                catch (Exception e)
                {
                    string msg = "Exception reading measurements";
                    log.Error(msg, e);
                }
            }
            return evArgs.ParametersHandled;
        }

        private void OnParameterChanged(IList<Parameter> parameters)
        {
            ParameterListEventArgs evArgs = new ParameterListEventArgs(parameters);
            if (evArgs.Parameters.Count == 0)
            {
                return;
            }
            if (ParametersChanged != null)
            {
                try
                {
                    ParametersChanged(this, evArgs);
                }
                catch(Exception e)
                {
                    string msg = "Exception in parameters changed handler";
                    log.Error(msg, e);
                }
            }
        }

        internal void HandleServiceCall(ServiceParameters serviceParameters)
        {
            String op=serviceParameters.OperationId;
            log.Trace("Processing service call " + op);
            try
            {
                if ("GetProperties".Equals(op))
                {
                    GetProperties(serviceParameters);
                }
                else if ("SetProperties".Equals(op))
                {   // NOTE: call through a worker thread pool
                    SetProperties(serviceParameters);
                }
                else if ("Create".Equals(op))
                {
                    CreateService(serviceParameters);
                }
                else if ("Remove".Equals(op))
                {
                    RemoveService(serviceParameters);
                }
                else if ("Refresh".Equals(op))
                {
                    RefreshService(serviceParameters);
                }
                else if ("UpdateGui".Equals(op))
                {
                    UpdateGuiService(serviceParameters);
                }
                else if (_callbackOpIds.Contains(op))
                {
                    Action<ArgMap> cb = null;
                    int callbackId = serviceParameters.Payload.GetInt("CallbackId", -1);
                    lock (_pluginLock)
                    {
                        if (_callbackMap.TryGetValue(callbackId, out cb))
                        {
                            _callbackMap.Remove(callbackId);
                        }
                        else
                        {
                            cb = null;
                        }
                    }
                    if (cb != null)
                    {
                        cb(serviceParameters.Payload);
                    }
                }
                else
                {
                    // if the service call was not handled above, pass it to the
                    //  more specific service implementer.
                    Action<ServiceParameters> sc = this.ServiceCalledCallback;
                    if (sc != null)
                    {
                        sc(serviceParameters);
                    }
                }
            }
            catch (Exception ex)
            { // Send unhandled exceptions back to the caller.
                log.Warn(ex.ToString());
                serviceParameters.ResponseCallback(null, ex.Message);
            }
        }

        private void GetProperties(ServiceParameters serviceParameters)
        {
            NoWaitResultCallback cb = new NoWaitResultCallback(serviceParameters.ResponseCallback);
            ArgMap responseMap = new ArgMap();

            foreach (string key in (System.Collections.IEnumerable)serviceParameters.Payload["list"])
            {
                if ("metadata".Equals(key))
                {
                    responseMap[key] = getMetadata();
                }
                else if ("icon".Equals(key))
                {
                    responseMap[key] = iconImg;
                }
                else if ("parmList".Equals(key))
                {
                    responseMap[key] = parameterInfoList;
                }
                else if (RegisteredParameters.ContainsKey(key))
                {
                    lock (_pluginLock)
                    {
                        responseMap[key] = RegisteredParameters[key].ToWire();
                    }
                }
                else if (guiInfo.ContainsKey(key))
                {
                    object pluginProperty = guiInfo[key];
                    responseMap[key] = pluginProperty;
                }
                else
                {
                    string msg = "Unknown property '" + key + "' in GetProperties";
                    log.Error(msg);
                }
            }
            cb(responseMap, null);
        }

        /// <summary>
        /// Returns a map representing the metadata in the gui. 
        /// This is used in the gui registration to figure out the access
        /// information for the parameters.
        /// </summary>
        /// <returns>the metadata map</returns>
        private ArgMap getMetadata()
        {
            ArgMap metadata = null;
            ArgMap guiXmlFiles = guiInfo.GetArgMap("guiXmlFiles");
            if (guiXmlFiles != null)
            {
                byte[] json = guiXmlFiles["res/metadata.json"] as byte[];

                if (json != null)
                {
                    metadata = Json.Decode(System.Text.Encoding.UTF8.GetString(json)) as ArgMap;
                }
            }
            if (metadata == null)
            {
                metadata = new ArgMap();
            }
            return metadata;
        }

        private void SetProperties(ServiceParameters serviceParameters)
        {
            NoWaitResultCallback cb = new NoWaitResultCallback(serviceParameters.ResponseCallback);
            ArgMap payload = serviceParameters.Payload;
            ArgMap responseMap = new ArgMap();
            
            // There's an anomaly, but not yet proven, that sending all messages could be a problem,
            // so we'll queue messages here and only spawn a thread if the queue is empty 
            string fromNode = serviceParameters.FromNode;
            
            // We copy the data and the originating host
            ArgMap queueMap = new ArgMap();
            queueMap["causedBy"] = fromNode;
            queueMap["payload"] = payload;

            lock (SetPropsQueue)
            {
                SetPropsQueue.Enqueue(queueMap);
                if (!SetPropThreadRunning)
                {
                    SetPropThreadRunning = true;
                    MThreadPool.QueueUserWorkItem(() => setProps(null));
                }
            }
            cb(responseMap, null);
        }


        private bool SetPropThreadRunning = false;
        
        private void setProps(Object arg)
        {
            bool pubParams=false;
            lock (_pluginLock)
            {
                while (true)
                {
                    try
                    {
                        List<Parameter> parameters = new List<Parameter>();
                        ArgMap queueMap;
                        lock (SetPropsQueue)
                        {
                            if (SetPropsQueue.Count == 0)
                            {
                                SetPropThreadRunning = false;
                                break;
                            }
                            queueMap = SetPropsQueue.Dequeue();
                        }
                        string causedBy = queueMap.GetString("causedBy");
                        ArgMap payload = queueMap.GetArgMap("payload");

                        // It is possible a host disconnected.  In this case just bail out
                        if (!host2Info.ContainsKey(causedBy))
                        {
                            continue;
                        }

                        Dictionary<string, Parameter> parameterMap = host2Info[causedBy].parameterMap;
                        OS.Instance.TimeLog.Stamp("mPlugin {0} received {1} parameter changes", PluginName, payload.Count);
                        foreach (string key in payload.Keys)
                        {
                            if (parameterMap.ContainsKey(key))
                            {
                                Parameter p = parameterMap[key];
                                ArgMap values = (ArgMap)payload[key];
                                
                                // Set the proper values in this parameter
                                try
                                {
                                    if (p.setFromWire(values))
                                    {
                                        // this update came from mviewer
                                        p.MViewerId = causedBy;

                                        // For all true props. changes, add them to the lists so events can be raised
                                        parameters.Add(p);
                                    }
                                }
                                catch (Exception e)
                                {
                                    log.Error("Exception setting parameter " + key, e);
                                }
                            }
                        }

                        if (parameters.Count > 0)
                        {
                            // Raise the generic parameters changed event
                            OnParameterChanged(parameters);

                            // Any user-code in the individual Parameter overrides in #setPropertyValue will be invoked at this point.
                            foreach (Parameter p in parameters)
                            {
                                try
                                {
                                    p.RaiseParameterChanged();
                                }
                                catch (Exception e)
                                {
                                    string errmsg = "Exception in parameter " + p.Name + "'s change handler";
                                    log.Error(errmsg, e);
                                }
                            }

                            pSched.ParametersChanged(parameters, causedBy);
                            lock (SetPropsQueue)
                            {
                                pubParams |= SetPropsQueue.Count == 0; // don't bother to pub unless nobody currently wants data
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        log.Error("Unexpected exception in setProps: ", e);
                    }
                }
            }
            if (pubParams)
            {
                PublishChangedParameters(null);
            }
        }

        /**
         * Sets up a mplugin for use with mViewer
         * @param serviceParameters the service parameters
         * @return
         */
        private void CreateService(ServiceParameters serviceParameters)
        {
            NoWaitResultCallback cb = new NoWaitResultCallback(serviceParameters.ResponseCallback);
            String fromNode = serviceParameters.FromNode;
            String subTopic;
            bool hostCreated = true; 

            ArgList source = serviceParameters.Payload.GetArgList("stream");

            if (source==null)
            {
                cb(null, "Missing stream parameter");
                return;
            }
            // Create a container to store the info about the node connecting
            // Check to see if this node has ever connected
            HostInfo hi;
            ArgMap pubPayload = new ArgMap();
            ArgList updateList = new ArgList();
            lock (_pluginLock)
            {
                if (host2Info.ContainsKey(fromNode))
                {
                    hi = host2Info[fromNode];
                    subTopic = hi.subTopic;
                    hostCreated = false; // NOTE:  in this case connection event will be triggered in sheduler
                }
                else
                {
                    // This is the first time we've talked to this node
                    subTopic = mService.BlockId + "-" + Convert.ToString(topicCnt++, CultureInfo.InvariantCulture);
                
                    hi = new HostInfo();
                    hi.hostId = fromNode;
                    hi.subTopic = subTopic;
                    hi.serviceName = serviceParameters.Payload.GetString("mViewerService");

                    host2Info[fromNode] = hi;

                    commMgr.AddNodeDisconnectHandler(fromNode, hostDisconnectCb);
                }
                foreach (ArgMap stream in source)
                {
                    string parameterName = (string)stream["source"];
                    ArgMap ret = new ArgMap();
                    ret["source"] = parameterName;

                    if (!RegisteredParameters.ContainsKey(parameterName))
                    {
                        ret["error"] = ("MPluginParameter " + parameterName + " not implemented in plugin");
                    }
                    else
                    {
                        // Save this parameter and which topic it will publish on
                        if (!hi.parameterNames.Contains(parameterName))
                        {
                            hi.parameterNames.Add(parameterName);
                            if (log.IsDebugEnabled)
                            {
                                log.Debug("Subscribing " + parameterName + " to topic " + subTopic);
                            }
                        }
                        ret["subTopic"] = subTopic;
                

                        if (stream.ContainsKey("value"))
                        {
                            ArgMap map = new ArgMap();
                            map["value"] = stream["value"];
                            pubPayload[parameterName] = map;
                        }
                    }
                    updateList.Add(ret);
                }
            

                if (hostCreated)
                {
                    foreach (string key in RegisteredParameters.Keys)
                    {
                        hi.parameterMap[key] = RegisteredParameters[key].CreateForView(this, fromNode);
                    }
                }

                pSched.StreamCreated(hi);
            }

            if (hostCreated && MViewerConnectChange != null)
            {
                MViewerConnectEventArgs evc = new MViewerConnectEventArgs(true, hi.hostId);
                MViewerConnectChange(this, evc);
            }
            ArgMap ret2 = new ArgMap();
            ret2["stream"] = updateList;
            cb(ret2, null);

            if (pubPayload.Count > 0)
            {
                Publish2Host(fromNode, true);
            }
        }

        private void hostDisconnectCb(string host, string causedBy)
        {
            // Defer this until a worker thread is available
            string hostStr = host;
            MThreadPool.QueueUserWorkItem(() => 
            {
                // Empty the parameters in the list, and send disconnect event
                bool hostRemoved = false;
                HostInfo hi = null;
                lock (_pluginLock)
                {
                    if (host2Info.ContainsKey(hostStr))
                    {
                        hi = host2Info[hostStr];
                        foreach (Parameter p in hi.parameterMap.Values)
                        {
                            Parameter parent = p;
                            if (p is ViewParameter)
                            {
                                parent = ((ViewParameter)p).Parent;
                            }
                            parent.RaiseViewerConnect(false, hostStr, parent);
                            parent.CloseView(hostStr);
                        }
                        hi.parameterNames.Clear();
                        hi.parameterMap.Clear();
                        pSched.StreamRemoved(hi);
                        host2Info.Remove(hostStr);
                        hostRemoved = true;
                    }
                }
                if (hostRemoved && MViewerConnectChange != null)
                {
                    MViewerConnectEventArgs evc = new MViewerConnectEventArgs(false, hi.hostId);
                    MViewerConnectChange(this, evc);
                }
            });
        }

        /// <summary>
        /// Handler for Removing a mViewer subscriber 
        /// </summary>
        /// <param name="serviceParameters">the service parameters</param>
        /// <returns></returns>
        private void RemoveService(ServiceParameters serviceParameters)
        {
            NoWaitResultCallback cb = new NoWaitResultCallback(serviceParameters.ResponseCallback);
            ArgList source = serviceParameters.Payload.GetArgList("stream");
            string msg = closeTopic(source);
            if (msg != null)
            {
                cb(null, msg);
                return;
            }
            // Respond with an empty map
            cb(new ArgMap(), null);
            return;
        }

        /// <summary>
        /// This method assures that connections are blocked or unblocked from publishing.
        /// </summary>
        /// <param name="streamList">the stream list describing one streaming more of data</param>
        /// <returns>error message, if there is an error.</returns>
        private String closeTopic(ArgList streamList)
        {
            bool hostRemoved = false;
            HostInfo hi = null;
            if ((streamList == null) || streamList.Count == 0)
            {
                return null;
            }
            ArgMap stream = streamList.GetArgMap(0, default(ArgMap));
            string subTopic = stream.GetString("subTopic");
            if (subTopic == null)
            {
                return null;
            }
            Parameter p;

            lock (_pluginLock)
            {
                foreach (HostInfo h in host2Info.Values)
                {
                    if (h.subTopic != null && subTopic.Equals(h.subTopic))
                    {
                        hi = h;
                        break;
                    }
                }
                if (hi == null)
                {
                    return "Host not registered";
                }


                foreach (ArgMap parameterMap in streamList)
                {
                    string source = (string)parameterMap["source"];
                    if (hi.parameterMap.ContainsKey(source))
                    {
                        p = hi.parameterMap[source];
                        p.RaiseViewerConnect(true, hi.hostId, p);
                        hi.parameterNames.Remove(source);
                    }
                }
                if (hi.parameterNames.Count == 0)
                {
                    // Close the host and remove the node disconnect
                    pSched.StreamRemoved(hi);
                    host2Info.Remove(hi.hostId);
                    commMgr.RemoveNodeDisconnectHandler(hi.hostId, hostDisconnectCb);
                    hostRemoved = true;
                }
            }
            if (hostRemoved && MViewerConnectChange != null)
            {
                MViewerConnectEventArgs evc = new MViewerConnectEventArgs(false, hi.hostId);
                MViewerConnectChange(this, evc);
            }
            return null;
        }


        /// <summary>
        /// Forces the publishing of a data format
        /// </summary>
        /// <param name="serviceParameters">the service parameters</param>
        /// <returns></returns>
        private void RefreshService(ServiceParameters serviceParameters)
        {
            if (serviceParameters.Payload == null || !serviceParameters.Payload.ContainsKey("subList"))
            {
                serviceParameters.ResponseCallback(null, "No parameter 'subList' in refresh call");
                return;
            }
            IList subList = (IList)serviceParameters.Payload["subList"];
            if (subList.Count == 0)
            {
                serviceParameters.ResponseCallback(new ArgMap(), null);
                return;
            }
            string topic = (string)subList[0];

            lock (_pluginLock)
            {
                foreach (HostInfo hi in host2Info.Values)
                {
                    if (hi.subTopic.Equals(topic))
                    {
                        Publish2Host(hi.hostId,true);
                        serviceParameters.ResponseCallback(new ArgMap(), null);
                        return;
                    }
                }
            }
            serviceParameters.ResponseCallback(null, "No topic '" + topic + "' found in refresh()");

        }

        /// <summary>
        /// Update the GUI and republish
        /// </summary>
        /// <param name="serviceParameters">the service parameters</param>
        /// <returns></returns>
        private void UpdateGuiService(ServiceParameters serviceParameters)
        {
            bool guiFileRead = false;
            string guiFile = null;
            if (serviceParameters.Payload != null)
            {
                guiFile = serviceParameters.Payload.GetString("guiFile");
                if (guiFile != null)
                {
                    guiFile = Path.GetFullPath(guiFile);
                    if (guiFile.StartsWith(Path.GetFullPath(Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar), StringComparison.Ordinal) && File.Exists(guiFile)) 
                    {
                        guiFileRead = true;
                    }
                }
            }
            if (!guiFileRead)
            {
                serviceParameters.ResponseCallback(null, "Unable to read GUI file: " + guiFile);
                return;
            }
            serviceParameters.ResponseCallback(new ArgMap(), null);

            // Do the update from a threadpool thread (to return now)
            MThreadPool.QueueUserWorkItem(() => DoUpdateGui(guiFile));
        }

        private void DoUpdateGui(object guiFileObj)
        {
            string guiFile = Convert.ToString(guiFileObj, CultureInfo.InvariantCulture);
            
            log.Warn("Updating GUI from file: " + guiFile);
            lock (_pluginLock)
            {
                ArgMap map = new ArgMap();
                map["guiFilename"] = guiFile;
                SetupGui(null, map);
            }
        }

        public IViewerPlatform ViewerPlatform
        {
            get
            {
                return this;
            }
        }

        private IList<HostInfo> GetHosts(string viewerId)
        {
            List<HostInfo> targetHosts = new List<HostInfo>();
            HostInfo hi = null;
            lock (_pluginLock)
            {
                if (viewerId == null)
                {
                    targetHosts.AddRange(host2Info.Values);
                }
                else if (host2Info.TryGetValue(viewerId, out hi))
                {
                    targetHosts.Add(hi);
                }
            }
            return targetHosts;
        }

        private HostInfo GetSingleHost(string viewerId)
        {
            var targetHosts = GetHosts(viewerId);
            if (targetHosts.Count != 1)
            {
                throw new ArgumentException("This action can only be performed on a single viewer."); 
            }
            return targetHosts[0];
        }

        private ArgMap SetupCallbacks(string op, Action<ArgMap> callback)
        {
            ArgMap args = new ArgMap();
            int callbackId;
            lock (_pluginLock)
            {
                callbackId = _callbackCounter++;
                _callbackMap[callbackId] = callback;
            }
            args.Put("CallbackId", callbackId);
            args.Put("CallbackOp", op);
            args.Put("Service", mService.ServicePath);
            return args;
        }

        void IViewerPlatform.ScanBarcode(Action<string> onComplete, Action<string> onError)
        {
            ViewerPlatform.ScanBarcode(onComplete, onError, null);
        }

        void IViewerPlatform.ScanBarcode(Action<string> onComplete, Action<string> onError, string viewerId)
        {
            HostInfo hi = GetSingleHost(viewerId);
            ArgMap args = SetupCallbacks("ScanBarcode", (msg) =>
                {
                    string error = msg.GetString("ErrorString",null);
                    if (!String.IsNullOrEmpty(error) && onError != null)
                    {
                        onError(error);
                    }
                    else if (onComplete != null)
                    {
                        string data = msg.GetString("BarcodeData",null);
                        onComplete(data);
                    }
                });
            commMgr.Call(
                hi.serviceName,
                null,
                "ScanBarcode",
                args, 
                (errorMsg) =>
                {
                    if (onError != null)
                    {
                        onError(errorMsg);
                    }
                });
        }
    }
}
