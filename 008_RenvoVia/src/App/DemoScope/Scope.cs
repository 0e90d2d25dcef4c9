//-import TelleTra_2.3.23420.11426/Keysight.TelleTra.Viewer.linkdef.xml
//-import TelleTra_2.3.23420.11426/LanleTec.Net.linkdef.xml
//-import TelleTra_2.3.23420.11426/LorlaVel.Net.linkdef.xml
//-import TelleTra_2.3.23420.11426/CallaVo.Net.linkdef.xml
//-import TelleTra_2.3.23420.11426/ZensaVel.Net.linkdef.xml
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using Keysight.TelleTra.AppLibrary;
using Keysight.TelleTra.InstrumentUtils;
[assembly: InstrumentMApp(typeof(Keysight.TelleTra.App.DemoScope.Scope))]

namespace Keysight.TelleTra.App.DemoScope
{
	/// <summary>
	/// A simple scope plugin that plots data. 
	/// </summary>
	public class Scope : IInstrumentMApp, IMApp
	{
		/// <summary>
		/// Signature for the caller-supplied logger; the first argument is one of the LOG_* levels
		/// below, and every log call in this class goes through it.
		/// </summary>
		public delegate void Log(int level, string message);

		/// <summary>
		////////// NOTE: These need to be kept in sync with the ones in CentralTest.cs /////
		/// </summary>
		public const int LOG_DEBUG    = 0;
		/// <summary>
		/// KfLog sends only LOG_WARNING and LOG_ERROR to their own logger methods; every other
		/// level, including LOG_DEBUG and LOG_STATUS_WARNING, is logged as Info. LOG_STATUS_WARNING
		/// with an empty message is what newConnectionThread and clearStatus send to clear a
		/// warning.
		/// </summary>
		public const int LOG_INFO     = 2;
		public const int LOG_WARNING  = 5;
		public const int LOG_STATUS_WARNING = 6;
		public const int LOG_ERROR    = 10;
		/// <summary>
		/// internalConnectToScope writes RESULT_ERROR_MSG_KEY when connecting fails, and the four
		/// identification keys whenever an IDN string was parsed. Main and MAppInit test only for
		/// the error key to decide whether to go on.
		/// </summary>
		public const string RESULT_WARNING_MSG_KEY = "warningMsg";
		public const string RESULT_ERROR_MSG_KEY = "errMsg";
		public const string RESULT_MANUFACTURER_KEY = "manufacturer";
		public const string RESULT_MODEL_NUMBER_KEY = "modelNumber";
		public const string RESULT_SERIAL_NUMBER_KEY = "serialNumber";
		public const string RESULT_FIRMWARE_VERSION_KEY = "firmwareVersion";
		// The below strings must be kept in sync in all MApp input/output xml files.
		public const string PC_HAS_CONTROL = "pcControl";
		/// <summary>
		/// PC_HAS_CONTROL is the default argument of Disable and the initial InstIoMessage value
		/// set in Init.
		/// </summary>
		public const string PC_DATA_LOGGING = "pcDataLogging";
		public const string MOBILE_HAS_CONTROL = "";

		/// <summary>
		/// Static, so it is shared by every Scope in the process. ReadMeasurements increments it
		/// once per pass that gets past its access, disabled and closing checks.
		/// captureAndPublishScreen waits for it to change, and the ScopeErrorInterval test setting
		/// takes a modulo of it.
		/// </summary>
		static long counter = 0;
		/// <summary>
		/// Set by internalConnectToScope before anything is logged; log() calls it without a null
		/// check, so no logging method may run before a ConnectToScope call.
		/// </summary>
		public Log callerLogMethod;
		public ConnectionsCb consCb;

		/// <summary>
		/// Static, set in Init to the run state read from the instrument before the plugin starts.
		/// </summary>
		static bool OrigState = false;
		/// <summary>
		/// Static and shared across instances. It starts at 4 and is overwritten by
		/// computeNumberOfChannels in Init. It sizes the chan array and bounds every per-channel
		/// loop, while the measurements array stays at four slots regardless.
		/// </summary>
		static int channels = 4;
		bool debug = false;
		/// <summary>
		/// When true, ReadMeasurements clears run after one pass, so a Single press digitizes
		/// exactly once.
		/// </summary>
		bool single = false;
		/// <summary>
		/// Requests one read pass in ReadMeasurements even while not running. addMeas sets it, Init
		/// sets it to the opposite of the initial run state, and each pass clears it.
		/// </summary>
		bool update = false;
		/// <summary>
		/// While true, every ReadMeasurements pass calls driver.Digitize before reading traces and
		/// measurements.
		/// </summary>
		bool run = false;
		/// <summary>
		/// Counts consecutive ReadMeasurements passes where GetError returned text without "No
		/// error". It is reset on the first clean pass, and at 2 the scope is put into stop.
		/// </summary>
		int driverErrorCount = 0;
		/// <summary>
		/// Replaced in Init by an array of length channels; index i holds channel number i + 1.
		/// </summary>
		Channel[] chan = new Channel[4];
		/// <summary>
		/// Entry i describes the measurement shown in measurements[i], so the two are kept in step
		/// by addMeas and removeActiveMeasAt. addMeas evicts entry 0 before adding a fifth, so the
		/// list holds at most four entries.
		/// </summary>
		List<ActiveMeasInfo> activeMeasList = new List<ActiveMeasInfo>();
		/// <summary>
		/// Filled by each Channel constructor. It maps a measurement name such as "Max(1)" to that
		/// channel's on/off parameter, and is used by InitMeasurments to turn names from the
		/// instrument back into parameters and by removeActiveMeasAt to switch them off.
		/// </summary>
		Dictionary<string, ScalarParameter<bool>> measParmMap = new Dictionary<string, ScalarParameter<bool>>();
		/// <summary>
		/// Four fixed result slots published as /Measure/value1 to /Measure/value4, created in
		/// Init.
		/// </summary>
		ScalarParameter<float>[] measurements = new ScalarParameter<float>[4];
		/// <summary>
		/// True from Init until Enable runs, and again after Disable. While true, the read, get and
		/// set paths return without touching the driver.
		/// </summary>
		private bool mDisabled;
		/// <summary>
		/// Set when a front-panel key press or an Infiniium channel change is detected. While true,
		/// ReadMeasurements skips every pass until the FrontPanelEnabled parameter is cleared in
		/// SetPropertyValue.
		/// </summary>
		private bool mFrontPanelEnabled;
		/// <summary>
		/// Set by GetModelInfo for the 9000 and 90000 series groups. It reverses the measurement
		/// list in InitMeasurments, skips the key-press check, and enables the cached-state
		/// comparison in ReadMeasurements.
		/// </summary>
		bool infiniium;
		/// <summary>
		/// Parsed from the *IDN? reply in internalConnectToScope. computeNumberOfChannels reads its
		/// model, and the connect result map copies its four fields.
		/// </summary>
		private IdnFields idn;
		/// <summary>
		/// Carries the viewer count raised by mViewerConnectChange through onConnectionsChange.
		/// </summary>
		public class ConnectionsEventArgs : EventArgs
		{
			public int numConnections;
		}
		public delegate void ConnectionsCb(int numMViewerConnections);

		// Instrument firmware cannot be lower than this revision
		private const string scope2000rev = "01.10";
		/// <summary>
		/// Minimum firmware revisions in "NN.NN" form, compared field by field by IsRevisionOk.
		/// GetModelInfo checks scope3000rev, scope6000rev and scope9000rev, one for each model
		/// group.
		/// </summary>
		private const string scope3000rev = "01.10";
		private const string scope6000rev = "05.20";
		private const string scope5000rev = "05.20";
		private const string scope7000rev = "05.20";
		private const string scope9000rev = "03.10";
		private const string scope90000rev = "03.10";

		// Supported model numbers for different scope series
		private string[] scope2000model = new string[]{"MSO-X 2002A","MSO-X 2004A","MSO-X 2012A","MSO-X 2014A","MSO-X 2022A","MSO-X 2024A",
            "DSO-X 2002A","DSO-X 2004A","DSO-X 2012A","DSO-X 2014A","DSO-X 2022A","DSO-X 2024A"};
		/// <summary>
		/// Model lists that supportModel scans. A reported model matches when it is a substring of
		/// any entry, so the series a model belongs to decides which driver class GetModelInfo
		/// picks.
		/// </summary>
		private string[] scope3000model = new string[]{"MSO-X 3104A","DSO-X 3104A","MSO-X 3102A","DSO-X 3102A","MSO-X 3054A","DSO-X 3054A",
            "MSO-X 3052A","DSO-X 3052A","MSO-X 3034A","DSO-X 3034A","MSO-X 3032A","DSO-X 3032A","MSO-X 3024A","DSO-X 3024A","MSO-X 3014A",
            "DSO-X 3014A","MSO-X 3012A","DSO-X 3012A"};
		private string[] scope3000Tmodel = new string[]{"MSO-X 3104T","DSO-X 3104T","MSO-X 3102T","DSO-X 3102T","MSO-X 3054T","DSO-X 3054T",
            "MSO-X 3052T","DSO-X 3052T","MSO-X 3034T","DSO-X 3034T","MSO-X 3032T","DSO-X 3032T","MSO-X 3024T","DSO-X 3024T","MSO-X 3022T","DSO-X 3022T",
            "MSO-X 3014T","DSO-X 3014T","MSO-X 3012T","DSO-X 3012T"};
		private string[] scope4000model = new string[]{"MSO-X 4022A","MSO-X 4024A","MSO-X 4032A","MSO-X 4034A","MSO-X 4052A","MSO-X 4054A","MSO-X 4104A",
            "MSO-X 4154A","DSO-X 4022A","DSO-X 4024A","DSO-X 4032A","DSO-X 4034A","DSO-X 4052A","DSO-X 4054A","DSO-X 4104A","DSO-X 4154A"};
		private string[] scope5000model = new string[]{"DSO5012A", "DSO5014A", "DSO5032A", "DSO5034A", "DSO5052A", "DSO5054A"};
		private string[] scope6000Xmodel = new string[]{"MSO-X 6002A", "MSO-X 6004A", "DSO-X 6002A", "DSO-X 6004A"};
		private string[] scope6000model = new string[]{"DSO6104A","MSO6104A","DSO6102A","MSO6102A","DSO6054A","MSO6054A","DSO6052A","MSO6052A",
            "DSO6034A","MSO6034A","DSO6032A","MSO6032A","DSO6014A","MSO6014A","DSO6012A","MSO6012A", "DSO6014L","DSO6014LT","DSO6054L","DSO6104L"};
		private string[] scope7000model = new string[]{"DSO7104A","MSO7104A","DSO7054A","MSO7054A","DSO7052A","MSO7052A","DSO7034A","MSO7034A","DSO7032A",
            "MSO7032A","DSO7014A","MSO7014A","DSO7012A","MSO7012A","DSO7104B","MSO7104B","DSO7054B","MSO7054B","DSO7052B","MSO7052B","DSO7034B","MSO7034B",
            "DSO7032B","MSO7032B","DSO7014B","MSO7014B","DSO7012B","MSO7012B"};
		private string[] scope9000model = new string[]{"DSO9404A", "MSO9404A", "DSO9254A", "MSO9254A", "DSO9104A", "MSO9104A", "DSO9064A", "MSO9064A", "DSO9024H", "DSO9054H", "DSO9104H", "DSO9204H"};
		private string[] scope9000Smodel = new string[]{"DSOS054A", "DSOS104A", "DSOS204A", "DSOS254A", "DSOS404A", "DSOS604A", "DSOS804A", "MSOS054A", "MSOS104A",
            "MSOS204A", "MSOS254A", "MSOS404A", "MSOS604A", "MSOS804A"};
		private string[] scope90000model = new string[]{ "DSO90254A", "DSO90404A","DSO90604A", "DSO90804A","DSO91204A", "DSO91304A","DSOX92004Q","DSOX92504Q",
            "DSOX93304Q","DSOX95004Q", "DSOX96204Q","MSOX91304A","MSOX91604A","MSOX92004A","MSOX92504A","MSOX92804A","MSOX93204A","DSOX91304A","DSOX91604A",
            "DSOX92004A","DSOX92504A","DSOX92804A","DSOX93204A"};

		// Instrument IO access
		private bool mIHaveIoAccess = true;

		// The plugin
		public MPlugin plugin;
		/// <summary>
		/// Set by reconnect, Enable, run, single, autoscale and front-panel release. The next
		/// ReadMeasurements pass clears it and calls InitData, so instrument setup always happens
		/// on the read path rather than in the caller's thread.
		/// </summary>
		private bool _doInitData;
		private double[] pwaveformarray;

		// Application title
		private ScalarParameter<string> AppTitle;

		// Parameter declarations - control
		private ScalarParameter<float> AcqTimePerDivision;
		private ScalarParameter<string> AcqType;
		private ScalarParameter<double> AcqSampleRate;
		private ScalarParameter<float> AcqStartTime;
		private ScalarParameter<int> WaveformLength;
		private ScalarParameter<int> AcqLength;
		private ScalarParameter<bool> AcqVerticalAutoScale;
		private ScalarParameter<string> TimebaseReference;

		private double TrigOffset;  // time between trigger and center of screen, aka triggerOffset
		private ScalarParameter<string> TrigSource;
		private ScalarParameter<string> TrigEdge;
		private ScalarParameter<double> TrigLevel;
		private ScalarParameter<string> TrigSweep;

		// Parameter declarations - CHANNELS
		//
		// Channel declaration is in channel class

		// Parameter declarations - markers
		public ScalarParameter<double> MarkerX1;
		public ScalarParameter<double> MarkerX2;
		public ScalarParameter<double> MarkerY1;
		public ScalarParameter<double> MarkerY2;

		//Parameter Declarations - RUN CONTROL
		private ScalarParameter<bool> CtrlRun;
		private ScalarParameter<bool> CtrlSingle;
		private ScalarParameter<bool> CtrlAutoScale;

		// Map IDL names to driver names
		private Dictionary<string, string> measNameConvert;

		// Parameter Declarations - MEASUREMNTS
		private ScalarParameter<int> NumMeasurements;
		private ScalarParameter<bool> ResetMeasurements;


		// Parameter Declarations - STATUS
		private ScalarParameter<string> Status;

		// Parameter declarations - RETURN STATE
		private ScalarParameter<string> SaveState;
		private ScalarParameter<string> RecallState;

		// Parameter declarations - SCREEN CAPTURE
		private ScalarParameter<bool> ScreenSend;
		private ScalarParameter<byte[]> ScreenCapture;
		private ScalarParameter<string> ScreenSave;

		// Parameter declarations - INSTRUMENT I/O
		private ScalarParameter<bool> InstIoEnabled;
		private ScalarParameter<string> InstIoMessage;
		private ScalarParameter<string> ResumeInstIo;
		private ScalarParameter<bool> FrontPanelEnabled;
		private ScalarParameter<bool> Has4Channels;

		// Parameter names
		private const string Channel1TraceN = "/Channel1/Trace";
		/// <summary>
		/// These names must match the parameter names the Channel constructor builds from its
		/// number, such as "/Channel" + 1 + "/Trace", because SetPropertyValue and GetPropertyValue
		/// switch on the incoming name.
		/// </summary>
		private const string Channel2TraceN = "/Channel2/Trace";
		private const string Channel3TraceN = "/Channel3/Trace";
		private const string Channel4TraceN = "/Channel4/Trace";
		private const string Ch1VoltPerDivN = "/Channel1/VoltPerDiv";
		private const string Ch2VoltPerDivN = "/Channel2/VoltPerDiv";
		private const string Ch3VoltPerDivN = "/Channel3/VoltPerDiv";
		private const string Ch4VoltPerDivN = "/Channel4/VoltPerDiv";
		private const string Ch1YRefPosN = "/Channel1/YRefPos";
		private const string Ch2YRefPosN = "/Channel2/YRefPos";
		private const string Ch3YRefPosN = "/Channel3/YRefPos";
		private const string Ch4YRefPosN = "/Channel4/YRefPos";
		private const string Ch1StateN = "/Channel1/State";
		private const string Ch2StateN = "/Channel2/State";
		private const string Ch3StateN = "/Channel3/State";
		private const string Ch4StateN = "/Channel4/State";
		private const string Ch1VoltOffsetN = "/Channel1/VoltOffset";
		private const string Ch2VoltOffsetN = "/Channel2/VoltOffset";
		private const string Ch3VoltOffsetN = "/Channel3/VoltOffset";
		private const string Ch4VoltOffsetN = "/Channel4/VoltOffset";
		private const string AcqTimePerDivisionN = "/Acquisition/TimePerDiv";
		private const string AcqTypeN = "/Acquisition/Type";
		private const string AcqStartTimeN = "/Acquisition/StartTime";
		private const string AcqSampleRateN = "/Acquisition/SampleRate";
		private const string AcqSampleN = "/Acquisition/Sample";
		private const string WaveformLengthN = "/Aquistion/NumberOfPointsMin";
		private const string AcqLengthN = "/Acquisition/RecordLength";
		private const string AcqVerticalAutoScaleN = "/Acquisition/VerticalAutoScale";
		private const string TimebaseReferenceN = "/Timebase/Reference";
		private const string TrigSourceN = "/Trigger/Source";
		private const string TrigEdgeN = "/Trigger/Edge";
		private const string TrigLevelN = "/Trigger/Level";
		private const string TrigSweepN = "/Trigger/Sweep";
		private const string CtrlRunN = "/RunControl/Run";
		private const string CtrlSingleN = "/RunControl/Single";
		private const string CtrlAutoScaleN = "/RunControl/AutoScale";
		private const string NumMeasurementsN = "/Measure/Count";
		private const string ResetMeasurementsN = "/Measure/Reset";
		private const string MarkerX1N = "/Measure/Marker/X1";
		private const string MarkerX2N = "/Measure/Marker/X2";
		private const string MarkerY1N = "/Measure/Marker/Y1";
		private const string MarkerY2N = "/Measure/Marker/Y2";
		private const string TitleN = "S_Name";
		private const string StatusN = "/Status";
		private const string SaveStateN = "/State/Save";
		private const string RecallStateN = "/State/Recall";
		private const string ScreenSendN = "/Screen/Send";
		private const string ScreenCaptureN = "/Screen/Capture";
		private const string ScreenSaveN = "/Screen/Save";
		private const string InstIoEnabledN = "/InstrumentIOEnabled";
		private const string InstIoMessageN = "/InstrumentIOMsg";
		private const string ResumeInstIoN = "/InstrumentIOResume";
		private const string FrontPanelEnabledN = "/FronPanelHasControl";
		private const string Has4ChannelsN = "/Has4Channels";

		/// <summary>
		/// Holds the address string, a ScopeIoInterface or null, passed through to SCPIcmd and the
		/// driver. newConnectionThread and Close branch on which kind it is.
		/// </summary>
		private object scopeaddress = "";
		/// <summary>
		/// Point count that InitData writes to the instrument before reading parameters back.
		/// </summary>
		private int points = 1000;
		private int dataTraceLength = 1000;
		private int entrySize = 7;

		private string pluginName = "scope";
		/// <summary>
		/// Stays "Fake" when no address is given, which is what internalConnectToScope logs in that
		/// case; otherwise it holds the raw *IDN? reply.
		/// </summary>
		private string scopeID = "Fake";
		/// <summary>
		/// CreateDriver instantiates this type, so GetModelInfo must have chosen it before
		/// CreateDriver runs. With a null address it stays the fake driver.
		/// </summary>
		private Type driverType = typeof(ScopeDriverFake);
		/// <summary>
		/// Returns true when instrFwRev is at least minFwRev, comparing dot-separated fields as
		/// case-insensitive text, which orders like numbers only when the fields have equal width.
		/// For example, minimum "05.20" against "05.21" compares "05"="05", then "21"&gt;"20",
		/// giving true; against "04.50", "04"&lt;"05" gives false.
		/// </summary>
		private bool IsRevisionOk(string minFwRev, string instrFwRev, bool test) {
			if(test)
				return true; // Don't need to run this when testing
			int compareInt = 0;
			// Returns 0 if they're equal
			string[] arrMinfwRev = minFwRev.Split('.');
			string[] arrInstrFwRev = instrFwRev.Split('.');
			// Only the fields both strings have are compared, so the loop stops at the shorter
			// one.
			int x = (arrMinfwRev.Length > arrInstrFwRev.Length) ? arrInstrFwRev.Length : arrMinfwRev.Length;
			for(int i = 0; i < x; i++) {
				compareInt = String.Compare(arrInstrFwRev[i], arrMinfwRev[i], StringComparison.OrdinalIgnoreCase);
				if(compareInt != 0)
					break;
			}
			// When all shared fields are equal but the minimum string is longer, the instrument
			// revision counts as lower. For example, minimum "05.20.1" against "05.20" gives -1
			// and returns false.
			if(compareInt == 0 && minFwRev.Length > instrFwRev.Length)
				compareInt = -1;
			return (compareInt >= 0) ? true : false;
		}

		public Scope() {
			// Init replaces this plugin with a newly initialized one, so this instance only keeps
			// the field non-null before Init.
			plugin = new MPlugin();
		}

		private ArgMap CreateDriver() {
			// The concrete driver is wrapped so its calls can log through log(). The returned
			// ArgMap from init becomes the connect result, which internalConnectToScope then adds
			// the IDN keys to.
			ScopeDriverInterface driverbase = (ScopeDriverInterface)Activator.CreateInstance(driverType);
			driver = new ScopeDriverInterfaceEx(driverbase, log);
			return driver.init(scopeaddress, 4, log);
		}

		private bool supportModel(string modelnum, string[] models) {
			// Linear scan. Because the test is entry.Contains(model), a reported "DSO6014L"
			// matches both "DSO6014L" and "DSO6014LT"; only the first hit matters.
			bool supp = false;
			foreach(string modstr in models) {
				if(modstr.Contains(modelnum)) {
					supp = true;
					break;
				}
			}
			return supp;
		}
		private void log(int level, string msg) {
			// Requires callerLogMethod to be set, which internalConnectToScope does before its
			// first log call.
			callerLogMethod(level, msg);
		}
		/// <summary>
		/// Cleared by newScopeConnection so only the first failure starts a reconnect thread, and
		/// set again by newConnectionThread when reconnecting succeeds. ReadMeasurements and
		/// SetProperties do nothing while it is false.
		/// </summary>
		private bool isScopeConnected = false;
		private Logger kfLog;
		public event EventHandler<ConnectionsEventArgs> onConnectionsChange;
		public event EventHandler onResumeClicked;

		public ArgMap ConnectToScope(ScopeIoInterface io, Log logMethod, bool test) {
			// Sets benchVueMode, which makes newScopeConnection a no-op, so a failure on a
			// caller-supplied IO object never starts the reconnect loop.
			benchVueMode = true;
			return internalConnectToScope(io, logMethod, test);
		}

		public ArgMap ConnectToScope(string scopeAddr, Log logMethod, bool test) {
			// Address form; a null address selects the fake driver.
			return internalConnectToScope(scopeAddr, logMethod, test);
		}

		/// <summary>
		/// Identifies the instrument with *IDN?, lets GetModelInfo choose the driver class or throw
		/// a typed exception, and turns each failure into a message under RESULT_ERROR_MSG_KEY.
		/// Only when there is no error does it create and initialize the driver. The returned map
		/// is the driver's init result plus any parsed IDN fields.
		/// </summary>
		private ArgMap internalConnectToScope(object addrIo, Log logMethod, bool test) {
			string errStr = null;
			callerLogMethod = logMethod;
			ArgMap retMap = new ArgMap();


			// Kept for CreateDriver, reconnect and Close, even when identification fails.
			this.scopeaddress = addrIo;
			if(addrIo != null) {
				try {
					// The scope is connected to a socket
					// Get instrument IDN
					SCPIcmd scpi = new SCPIcmd();
					scopeID = scpi.Execute(scopeaddress, "*IDN?");
					if(scopeID != "") {
						// Trailing NUL characters are removed one at a time so the last field, the
						// revision, compares correctly in IsRevisionOk.
						while(scopeID.EndsWith("\0", StringComparison.OrdinalIgnoreCase))
							scopeID = scopeID.Substring(0, scopeID.Length-1);
						string[] tmpArr = scopeID.Split(',');
						// The reply must be exactly four comma-separated fields, manufacturer,
						// model, serial and revision; any other count becomes an error message
						// through the generic catch below.
						if(tmpArr.Length != 4) {
							throw (new Exception("Invalid instrument identification string: " + scopeID));
						}
						idn = new IdnFields();
						idn.Manufacturer = tmpArr[0];
						idn.Model = tmpArr[1];
						log(LOG_INFO, scopeID);
						idn.SerialNumber = tmpArr[2];
						idn.Revision = tmpArr[3];
						// Throws UnknownInstrumentException or InvalidVersionException for
						// unsupported instruments, which the catches below turn into user-facing
						// messages; on success it has set driverType.
						GetModelInfo(idn, test);
					} else {
						errStr = "Can't connect to instrument at " + Convert.ToString(scopeaddress,CultureInfo.InvariantCulture)+", check that the instrument is turned on and that the address is correct";
					}
				} catch(MAppFinder.UnknownInstrumentException ex) {
					if(ex.IsKeysight) {
						errStr = "The instrument at " + Convert.ToString(scopeaddress,CultureInfo.InvariantCulture) + " has model number '" + ex.InstrumentIdn.Model + "', "
							+ "Keysight Oscilloscope Mobile does not support this model.";
					} else {
						errStr = "Keysight Oscilloscope Mobile doesn't support instruments made by "
							+ "'" + ex.InstrumentIdn.Manufacturer + "'";
					}
				} catch(MAppFinder.InvalidVersionException ex) {
					errStr = "This application requires firmware version " + ex.MinimumSupportedRev + " or above for model " + ex.InstrumentIdn.Model + ", but the instrument at " 
						+ Convert.ToString(scopeaddress,CultureInfo.InvariantCulture)
						+ " has firmware version " + ex.InstrumentIdn.Revision;
				} catch(Exception ex) {
					errStr = ex.Message;
				}
			} else {
				// No address means no identification step, so the fake driver is used and idn
				// stays as it was.
				driverType = typeof(ScopeDriverFake);
				log(LOG_INFO, scopeID);  // "Fake" - we created a fake scope driver
			}

			if(errStr != null) {
				log(LOG_ERROR, errStr);
				retMap[RESULT_ERROR_MSG_KEY] = errStr;
			} else {
				// Create scope driver
				try {
					// The driver's init map replaces retMap, so the IDN keys added below go into
					// that map.
					retMap = CreateDriver();
					isScopeConnected = true;
				} catch(Exception ex) {
					// A half-created driver is closed and dropped so later calls do not use it;
					// any error from Close is ignored so the original message is the one returned.
					if(driver!=null) {
						try { driver.Close(); } catch(Exception) {}
						driver = null;
						isScopeConnected = false;
					}
					retMap[RESULT_ERROR_MSG_KEY] = ex.Message;
				}
			}
			// Set even when driver creation failed, as long as identification parsed, so callers
			// can show what was found.
			if(idn != null) {
				retMap[RESULT_MANUFACTURER_KEY] = idn.Manufacturer;
				retMap[RESULT_MODEL_NUMBER_KEY] = idn.Model;
				retMap[RESULT_SERIAL_NUMBER_KEY] = idn.SerialNumber;
				retMap[RESULT_FIRMWARE_VERSION_KEY] = idn.Revision;
			}

			return retMap;
		}

		private void newScopeConnection(object addrIo) {
			// Called from HandlingException after any driver exception. It reports the lost
			// connection and hands the reconnect loop to the thread pool so the caller returns at
			// once.
			if(benchVueMode) {	// Do nothing in test frame
				return;
			}

			lock(this) {
				// Checking and clearing the flag under the lock means concurrent failures start
				// only one reconnect thread.
				if(!isScopeConnected) // Already up to date
					return;
				isScopeConnected = false;
			}

			// Report status since reconnect may take awhile
			setStatus(STATUS_LOST_CONNECTION, "Connection with scope lost; reconnecting...");


			// Do the reconnect on the thread pool 
			MThreadPool.QueueUserWorkItem(() => {
				newConnectionThread(addrIo);
			});
		}

		void newConnectionThread(object addrIo) {
			// Retries once a second until a reconnect succeeds or Close sets closing. String
			// addresses reconnect through the driver, and IO objects through Reconnect(). Each try
			// updates the status with its attempt number.
			int iteration = 1;	// The first attempt in a series
			while(!closing && !isScopeConnected) {

				setStatus(STATUS_LOST_CONNECTION, "Connection with scope lost; reconnect attempt " + Convert.ToString(iteration++,CultureInfo.InvariantCulture));
				try {
					if(addrIo is string) {
						driver.NewConnection((string)addrIo);
					} else {
						if(!((ScopeIoInterface)addrIo).Reconnect())
							throw new Exception();
					}
					// Instrument setup is redone on the next ReadMeasurements pass, not on this
					// thread.
					_doInitData = true;
					isScopeConnected = true;
				} catch {
					// Make sure closing finalizer gets called
					GC.Collect();
					// One-second pause between attempts; the catch swallows every exception so the
					// loop keeps trying.
					Thread.Sleep(1000);
					continue;
				}
				break;
			}

			// Clearing STATUS_LOST_CONNECTION after a success makes clearStatus show "Reconnected
			// to scope" for two seconds.
			log(LOG_STATUS_WARNING, ""); // Clear warning
			clearStatus(STATUS_TEMP_MESSAGE);
			clearStatus(STATUS_LOST_CONNECTION);
		}

		void mViewerConnectChange(object src, MViewerConnectEventArgs ea) {
			lock(this) {
				// Each connect adds one and each disconnect subtracts one. The event is raised
				// inside the lock, so handlers see counts in order.
				numConnectedViewers += ea.IsConnecting? 1: -1;
				if(onConnectionsChange!=null) {
					ConnectionsEventArgs cea = new ConnectionsEventArgs();
					cea.numConnections = numConnectedViewers;
					onConnectionsChange(this, cea);
				}
			}
		}

		/// <summary>
		/// Reads and writes the title parameter, which exists only after Init.
		/// </summary>
		public string Title {
			get { return AppTitle.Value; }
			set { AppTitle.Value = value; }
		}

		/// <summary>
		/// Initialize the plugin by connecting and registering parameters.
		/// </summary>
		/// <returns>null on success.  Returns an error string upon failure.</returns>
		public string Init(string pluginName, ArgMap opts) {
			// Requires a driver from a successful ConnectToScope, since it first asks the driver
			// for measurement names. It creates and registers every parameter, including the
			// channels, hooks the callbacks and starts the plugin. Returns null on success or an
			// error string; the exception detail is logged at debug level.
			string retval = null; // errStr

			try {
				closing = false;
				if(debug) {
					Console.WriteLine("Using driver " + driverType.Name);
				}
				// Lookup used by InitMeasurments to translate names reported by the instrument.
				measNameConvert = driver.GetMeasurementNames();

				this.pluginName = pluginName;

				if(opts == null)
					opts = new ArgMap();
				// The scheduling period is always 50, overwriting any value the caller passed.
				opts["period"] = 50;
				// A new plugin replaces the one from the constructor; all parameters below
				// register on this one.
				plugin = new MPlugin();

				plugin.Initialize(pluginName, new FixedScheduler(), opts);
				plugin.Description = "Basic Scope Front Panel Plugin";

				AppTitle = new ScalarParameter<string>(TitleN);
				String titleStr = opts.GetString("title", pluginName);
				AppTitle.Value = titleStr;
				plugin.RegisterParameter(AppTitle);

				// The channel count must be known before the chan array is sized and before
				// Has4Channels is set.
				computeNumberOfChannels();
				chan = new Channel[channels];
				for(int i = 0; i < channels; i++) {
					chan[i] = new Channel(i + 1, driver, plugin, this, measParmMap);
				}

				//------ CONTROLS ------------------------------

				AcqTimePerDivision = new ScalarParameter<float>(AcqTimePerDivisionN).SetMetadata("units", "s");
				plugin.RegisterParameter(AcqTimePerDivision);

				AcqStartTime = new ScalarParameter<float>(AcqStartTimeN).SetMetadata("units", "s");
				plugin.RegisterParameter(AcqStartTime);

				TimebaseReference = new ScalarParameter<string>(TimebaseReferenceN);
				plugin.RegisterParameter(TimebaseReference);

				AcqType = new ScalarParameter<string>(AcqTypeN);
				plugin.RegisterParameter(AcqType);

				WaveformLength = new ScalarParameter<int>(WaveformLengthN);
				plugin.RegisterParameter(WaveformLength);

				AcqLength = new ScalarParameter<int>(AcqLengthN).SetMetadata("units", "s");
				plugin.RegisterParameter(AcqLength);

				AcqSampleRate = new ScalarParameter<double>(AcqSampleRateN).SetMetadata("units", "s");
				plugin.RegisterParameter(AcqSampleRate);

				AcqVerticalAutoScale = new ScalarParameter<bool>(AcqVerticalAutoScaleN);
				plugin.RegisterParameter(AcqVerticalAutoScale);


				TrigSource = new ScalarParameter<string>(TrigSourceN);
				plugin.RegisterParameter(TrigSource);

				TrigEdge = new ScalarParameter<string>(TrigEdgeN);
				plugin.RegisterParameter(TrigEdge);

				TrigLevel = new ScalarParameter<double>(TrigLevelN).SetMetadata("units", "V");
				plugin.RegisterParameter(TrigLevel);

				TrigSweep = new ScalarParameter<string>(TrigSweepN);
				plugin.RegisterParameter(TrigSweep);

				CtrlRun = new ScalarParameter<bool>(CtrlRunN);
				plugin.RegisterParameter(CtrlRun);

				CtrlSingle = new ScalarParameter<bool>(CtrlSingleN);
				plugin.RegisterParameter(CtrlSingle);

				CtrlAutoScale = new ScalarParameter<bool>(CtrlAutoScaleN);
				plugin.RegisterParameter(CtrlAutoScale);

				for(int i = 0; i < measurements.Length; i++) {
					// Slots start with isValid false so viewers ignore them until addMeas and
					// GetMeasurements fill them.
					measurements[i] = new ScalarParameter<float>("/Measure/value" + Convert.ToString(i+1,CultureInfo.InvariantCulture)).SetMetadata("isValid",false);
					plugin.RegisterParameter(measurements[i]);
				}

				MarkerX1 = new ScalarParameter<double>(MarkerX1N).SetMetadata("state",false).SetMetadata("units","s").SetMetadata("chan",1);
				// Markers start at 9.9E37 with state false, the same values ReadMeasurements
				// writes when there are no measurements.
				MarkerX1.Value = 9.9E37;
				plugin.RegisterParameter(MarkerX1);
				MarkerX2 = new ScalarParameter<double>(MarkerX2N).SetMetadata("state",false).SetMetadata("units","s").SetMetadata("chan",1);
				plugin.RegisterParameter(MarkerX2);
				MarkerX2.Value = 9.9E37;
				MarkerY1 = new ScalarParameter<double>(MarkerY1N).SetMetadata("state",false).SetMetadata("units","s").SetMetadata("chan",1);
				plugin.RegisterParameter(MarkerY1);
				MarkerY1.Value = 9.9E37;
				MarkerY2 = new ScalarParameter<double>(MarkerY2N).SetMetadata("state",false).SetMetadata("units","s").SetMetadata("chan",1);
				plugin.RegisterParameter(MarkerY2);
				MarkerY2.Value = 9.9E37;

				SaveState = new ScalarParameter<string>(SaveStateN);
				plugin.RegisterParameter(SaveState);

				RecallState = new ScalarParameter<string>(RecallStateN);
				plugin.RegisterParameter(RecallState);
				
				ScreenSend = new ScalarParameter<bool>(ScreenSendN, false);
				plugin.RegisterParameter(ScreenSend);

				ScreenCapture = new ScalarParameter<byte[]>(ScreenCaptureN, false);
				// The capture bytes are cleared after each publish, so a screenshot is sent once
				// rather than on every later publish.
				ScreenCapture.ClearValueOnPub = true;
				plugin.RegisterParameter(ScreenCapture);

				ScreenSave = new ScalarParameter<string>(ScreenSaveN);
				plugin.RegisterParameter(ScreenSave);
				
				// Instrument IO
				InstIoEnabled = new ScalarParameter<bool>(InstIoEnabledN);
				plugin.RegisterParameter(InstIoEnabled);

				InstIoMessage = new ScalarParameter<string>(InstIoMessageN);
				InstIoMessage.Value = PC_HAS_CONTROL;
				plugin.RegisterParameter(InstIoMessage);

				ResumeInstIo = new ScalarParameter<string>(ResumeInstIoN);
				ResumeInstIo.Value = "";
				plugin.RegisterParameter(ResumeInstIo);

				FrontPanelEnabled = new ScalarParameter<bool>(FrontPanelEnabledN);
				FrontPanelEnabled.Value = false;
				plugin.RegisterParameter(FrontPanelEnabled);

				Has4Channels = new ScalarParameter<bool>(Has4ChannelsN);
				// True for three or four channels, false for one or two.
				Has4Channels.Value = (channels > 2); 
				plugin.RegisterParameter(Has4Channels);

				//status
				Status = new ScalarParameter<string>(StatusN);
				plugin.RegisterParameter(Status);

				//measurements
				plugin.RegisterParameter(NumMeasurements = new ScalarParameter<int>(NumMeasurementsN));
				plugin.RegisterParameter(ResetMeasurements = new ScalarParameter<bool>(ResetMeasurementsN));

				// Register callbacks.
				if(debug)
					Console.Out.WriteLine("Initializing");

				// After these are hooked, parameter changes from viewers reach SetProperties, each
				// scheduler tick reaches ReadMeasurements, and viewer connects reach
				// mViewerConnectChange.
				plugin.ParametersChanged += new EventHandler<ParameterListEventArgs>(SetProperties);
				plugin.DoReadMeasurements += new EventHandler<ParameterListEventArgs>(ReadMeasurements);
				plugin.MViewerConnectChange += new EventHandler<MViewerConnectEventArgs>(mViewerConnectChange);

				// Fill in scope run/stop state before starting the plugin.  This sets the "off" button correctly.
				run = driver.ScopeState();
				// When the scope is stopped, one read pass is still requested so the first display
				// is filled.
				update = !run;
				OrigState = run;
				CtrlRun.Value = run;
				mDisabled = true;
				InstIoEnabled.Value = false; // Disable until first Mobile client connects.

				// Starts the scheduler; from here on the callbacks above can fire, but they stay
				// idle until Enable clears mDisabled.
				plugin.Start();

			} 
			catch(Exception ex) {
				// Any failure in the setup above returns this message, and the plugin may be only
				// partly registered.
				retval = "Error initializing scope: " + ex.Message;
				log(LOG_DEBUG, ex.ToString());
			}
			return retval;
		}

		private static void Main(string[] args) {
			// Console test host. The arguments are title, address and then any third argument,
			// which skips the firmware and model checks. It exits with code 1 after ten seconds if
			// connecting fails, and otherwise runs until the plugin is destroyed.
			Scope scope = new Scope();
			string title = "Scope";
			string address = null;
			bool test = false; // Option to inhibit testing instrument firmware revision (also infiniium)
			ArgMap openOpts = null;
			ScopeIoInterface sio = null;
			// For this test frame we must set the minimum print level to warning (default is info)
			ConsoleLogger.SetPrintLevel(LogLevel.Warn.ToString());
			// Force some waiting or else you will loose the remote connection forever...
			RemoteConnection.EstablishAndWait(5000);

			if(args.Length >= 1) {
				title = args[0];
			}
			if(args.Length >= 2) {
				address = args[1];
			}
			if(args.Length >= 3) {
				test = true;
			}

			// An address that starts with a digit is wrapped in IoTest and passed as an IO object,
			// which also sets benchVueMode; any other address, including none, takes the string
			// path.
			if(address != null && address.Length > 0 && "0123456789".IndexOf(address[0]) >= 0) { // There is an address, first digit numerical?
				// It would mean the address is an IP address (or most likely IP address)
				Console.WriteLine("Using IoTest");
				sio = new IoTest(address);
				openOpts = scope.ConnectToScope(sio, consoleLog, test);
			} else {
				openOpts = scope.ConnectToScope(address, consoleLog, test); // Or this case address==null
			}

			// Only the error key decides failure.
			if(openOpts.ContainsKey(RESULT_ERROR_MSG_KEY)) {
				Console.WriteLine(openOpts[RESULT_ERROR_MSG_KEY]);
				Console.Write("Press a key to continue...");
				Thread.Sleep(10000);
				Environment.Exit(1);
			}

			ArgMap initOptionsMap = new ArgMap();
			initOptionsMap["title"] = title;
			// Same options MAppInit builds, except that this always uses the Scope-3000 asset.
			initOptionsMap["guiZipBytes"] = CommunicationUtilities.GetResource(Assembly.GetExecutingAssembly(),".Assets.Scope-3000.zip");
			initOptionsMap["guiResourceDir"] = "scope";
			scope.Init(title, initOptionsMap);
			
			scope.Enable();
			
			scope.plugin.WaitForDestroyed();
		}
		#region -------------- IMApp ----------------------

		public ArgMap MAppInfo {
			get {
				if(plugin==null) {
					return null;
				}
				// Identifies the running plugin by its name and a path built from the local node
				// id; null before a plugin exists.
				return new ArgMap {
					["name"] = plugin.PluginName,
					["path"] = "//" + CommunicationManager.Instance.LocalNodeId + "/i/" + plugin.PluginName
				};
			}
		}

		public void MAppInit(ArgMap initArgMap) {
			// Entry point when hosted as an instrument app. It connects to the given IP, or to the
			// fake driver when none is given, throws InvalidOperationException carrying the
			// connect error, then runs Init and Enable. Name precedence: an explicit name first,
			// then "Scope-" + ip, then "Simulated Scope".
			string name = initArgMap.GetString("IMAppInit_name");
			string ip = initArgMap.GetString("IMAppInit_ip");

			if(name == null) {
				if(ip == null) {
					name = "Simulated Scope";
				} else {
					name = "Scope-" + ip;
				}
			}
			kfLog = LogManager.GetLogger("Scope");
			// kfLog must exist before this call because KfLog writes to it.
			ArgMap connectResult = ConnectToScope(ip, KfLog, false);
			if(connectResult.ContainsKey(RESULT_ERROR_MSG_KEY))
				throw new InvalidOperationException(Convert.ToString(connectResult[RESULT_ERROR_MSG_KEY], CultureInfo.InvariantCulture));
			// The scope.zip asset is preferred; Scope-3000.zip is used when it is not present.
			byte[] appzip = CommunicationUtilities.GetResource(Assembly.GetExecutingAssembly(), ".Assets.scope.zip");
			if(appzip == null) {
				appzip = CommunicationUtilities.GetResource(Assembly.GetExecutingAssembly(), ".Assets.Scope-3000.zip");
			}
			initArgMap["guiZipBytes"] = appzip;
			initArgMap["guiResourceDir"] = "scope";
			Init(name, initArgMap);
			Enable();
		}

		public void MAppPause() {
			kfLog.Warn("Pausing Scope");
			plugin.Pause();
		}

		public void MAppResume() {
			kfLog.Warn("Resuming DMM");
			plugin.Resume();
		}

		private void KfLog(int level, string message) {
			// Maps this class's numeric levels onto the logger; see the level constants for which
			// levels map to which method.
			switch(level) {
				case LOG_WARNING:
					kfLog.Warn(message);
					break;
				case LOG_ERROR:
					kfLog.Error(message);
					break;
				default:
					kfLog.Info(message);
					break;
			}
		}

		public void MAppClose() {
			Close();
		}

		public void CanHandleInstrument(IdnFields idn) {
			// Throws the same typed exceptions as during connecting when the instrument is
			// unsupported, and returns normally otherwise. As a side effect it sets driverType and
			// the Infiniium flag.
			GetModelInfo(idn, false);
		}
		#endregion

		private void GetModelInfo(IdnFields idn, bool test) {
			string scopemodel = idn.Model;
			string scopeManu = idn.Manufacturer;
			string instrRev = idn.Revision;
			// Test setting. If a certain revision is needed for testing, set it here in TelleTra_Settings.
			string testRev = OS.Instance.GetSettings("_System_Settings").GetString("ScopeFwRev");
			// A non-empty ScopeFwRev system setting replaces the instrument's own revision for the
			// check below.
			if(!String.IsNullOrEmpty(testRev))
				instrRev = testRev;

			// Only these two manufacturer strings are accepted, compared case-insensitively; any
			// other manufacturer clears driverType and throws with the Keysight flag false.
			if(!(String.Equals("Agilent Technologies", scopeManu, StringComparison.OrdinalIgnoreCase) || String.Equals("Keysight Technologies", scopeManu, StringComparison.OrdinalIgnoreCase))) {
				driverType = null;
				throw new MAppFinder.UnknownInstrumentException(idn, false);
			}
			// Groups are tried in order, and the first group containing the model decides the
			// driver, the entrySize and the minimum revision.
			if(supportModel(scopemodel, scope2000model) || supportModel(scopemodel, scope3000model) || supportModel(scopemodel, scope3000Tmodel)
				|| supportModel(scopemodel, scope4000model) || supportModel(scopemodel, scope6000Xmodel) ) {
				// The 2000, 3000, 3000T, 4000 and 6000X lists all share this driver and the
				// scope3000rev minimum.
				driverType = typeof(ScopeDriver3000);
				entrySize = 7;
				if(!IsRevisionOk(scope3000rev, instrRev, test))
					throw new MAppFinder.InvalidVersionException(idn, scope3000rev);
			} else if(supportModel(scopemodel, scope5000model) || supportModel(scopemodel, scope6000model) || supportModel(scopemodel, scope7000model)) {
				driverType = typeof(ScopeDriver6000);
				entrySize = 7;
				if(!IsRevisionOk(scope6000rev, instrRev, test))
					throw new MAppFinder.InvalidVersionException(idn, scope6000rev);
			} else if(supportModel(scopemodel, scope9000model) || supportModel(scopemodel, scope9000Smodel) || supportModel(scopemodel, scope90000model)) {
				driverType = typeof(ScopeDriver9000);
				// Only this branch sets infiniium, which changes several later paths in
				// ReadMeasurements and InitMeasurments.
				infiniium = true;
				entrySize = 8;
				if(!IsRevisionOk(scope9000rev, instrRev, test))
					throw new MAppFinder.InvalidVersionException(idn, scope9000rev);
			} else {
				// The manufacturer is accepted but the model is in no list, so the flag true
				// produces the "does not support this model" message.
				throw new MAppFinder.UnknownInstrumentException(idn, true);
			}
		}

		/// <summary>
		/// Setup and shutown driver for test.
		/// </summary>
		///
		public void ScopeDriverTest() {
			// Calls each driver operation once on channel 1. Most setters are given the value just
			// read back, so those settings stay as they were, but Digitize, Autoscale, RunScope,
			// ClearMeasure, SaveState and RecallState act on the instrument. Requires a connected
			// driver.
			log(LOG_INFO, "Start driver test");
			// dummy arguments
			ScalarParameter<float> dummyposfl = new ScalarParameter<float>("pos");
			NumericVectorParameter<float> dummyvectorfl = new NumericVectorParameter<float>("trace");
			driver.ReadChanData(1, dummyvectorfl, dummyposfl);

			driver.SetVoltPerDiv(1, driver.GetVoltPerDiv(1));
			driver.SetVoltOffset(1, Convert.ToSingle(driver.GetVoltOffset(1)));
			driver.SetChannelState(1, Convert.ToBoolean(driver.GetChannelState(1)));
			driver.IsKeyPressed();
			driver.SetActiveChannel(1);

			driver.Digitize();
			driver.Autoscale();
			driver.SetTimePerRecord(driver.GetTimePerRecord());
			driver.SetTimePerDiv(driver.GetTimePerDiv());

			driver.SetTimebaseReference(driver.GetTimebaseReference());
			driver.SetTimeMode(driver.GetTimeMode());
			driver.SetTriggerOffset(driver.GetTriggerOffset());
			driver.SetInterpolation(driver.GetInterpolation());

			driver.SetAcqAutoscale(driver.GetAcqAutoscale());

			driver.SetNumberOfPoints(driver.GetNumberOfPoints());
			driver.GetRecordLength();
			driver.SetTriggerSource(driver.GetTriggerSource());
			driver.SetTriggerEdge(driver.GetTriggerEdge());
			driver.SetTriggerLevel(driver.GetTriggerLevel());
			driver.SetTriggerSweep(driver.GetTriggerSweep());
			driver.SetAcqType(driver.GetAcqType());

			driver.ScopeState();
			driver.RunScope();

			driver.ClearMeasure();
			driver.Measurments();
			driver.DGetVMax("CHANNEL1");
			driver.DGetVMin("CHANNEL1");
			driver.DGetVPP("CHANNEL1");
			driver.DGetFrequency("CHANNEL1");
			driver.DGetRisetime("CHANNEL1");
			driver.DGetFalltime("CHANNEL1");
			driver.GetVMax("CHANNEL1");
			driver.GetVMin("CHANNEL1");
			driver.GetVPP("CHANNEL1");
			driver.GetFrequency("CHANNEL1");
			driver.GetRisetime("CHANNEL1");
			driver.GetFalltime("CHANNEL1");

			Boolean dummymarkstatefl = true;
			string dummymarkerUnitfl = "s";
			int dummymarkerChanfl = 1;
			driver.GetMarkerX1(out dummymarkstatefl, out dummymarkerUnitfl, out dummymarkerChanfl);
			driver.GetMarkerX2(out dummymarkstatefl, out dummymarkerUnitfl, out dummymarkerChanfl);

			driver.GetMarkerY1(out dummymarkstatefl, out dummymarkerUnitfl, out dummymarkerChanfl);
			driver.GetMarkerY2(out dummymarkstatefl, out dummymarkerUnitfl, out dummymarkerChanfl);


			string savestatefl = "0";
			byte[] screencpfl = new byte[1000];
			driver.SaveState(savestatefl);
			driver.RecallState(savestatefl);
			driver.ScreenCapture(out screencpfl);

			log(LOG_INFO, "End driver test");
		}

		private void dispMeasInit() {
			// Reissues the plain Get call for each active measurement. The switch key is the name
			// up to "(", so each name must contain "(", as the Channel names such as "Max(1)" do.
			for(int i = 0; i < activeMeasList.Count; i++) {
				string chanStr = "CHANNEL" + Convert.ToString(activeMeasList[i].measChans,CultureInfo.InvariantCulture);
				string measName = activeMeasList[i].measName;
				switch(measName.Substring(0, measName.IndexOf("(", StringComparison.OrdinalIgnoreCase))) {
					case "Max":
						driver.GetVMax(chanStr);
						break;
					case "Min":
						driver.GetVMin(chanStr);
						break;
					case "Pk-Pk":
						driver.GetVPP(chanStr);
						break;
					case "Freq":
						driver.GetFrequency(chanStr);
						break;
					case "Rise":
						driver.GetRisetime(chanStr);
						break;
					case "Fall":
						driver.GetFalltime(chanStr);
						break;
				}
			}
		}

		private void dispMeas() {
			// Same walk as dispMeasInit, but using the DGet calls. addMeas, removeMeas and
			// removeMeasForChan call it after ClearMeasure so the instrument again shows exactly
			// the listed measurements.
			for(int i = 0; i < activeMeasList.Count; i++) {
				string chanStr = "CHANNEL" + Convert.ToString(activeMeasList[i].measChans,CultureInfo.InvariantCulture);
				string measName = activeMeasList[i].measName;
				switch(measName.Substring(0, measName.IndexOf("(", StringComparison.OrdinalIgnoreCase))) {
					case "Max":
						driver.DGetVMax(chanStr);
						break;
					case "Min":
						driver.DGetVMin(chanStr);
						break;
					case "Pk-Pk":
						driver.DGetVPP(chanStr);
						break;
					case "Freq":
						driver.DGetFrequency(chanStr);
						break;
					case "Rise":
						driver.DGetRisetime(chanStr);
						break;
					case "Fall":
						driver.DGetFalltime(chanStr);
						break;
				}
			}
		}

		public void measpress(object obj, ParameterEventArgs e) {
			// Handler attached to every channel measurement toggle in the Channel constructor;
			// true adds the measurement and false removes it.
			ScalarParameter<bool> newMeas = (ScalarParameter<bool>)e.Parameter;
			if(newMeas.Value)
				addMeas(newMeas);
			else
				removeMeas(newMeas);
		}

		public void addMeas(ScalarParameter<bool> parm) {
			// Adds a measurement for the parameter's "chan" and "name" metadata unless that pair
			// is already active. The name prefix selects the driver function and units, the oldest
			// entry is evicted when four are active, and the new entry goes into the next result
			// slot. For example, with four active, entry 0 goes, the rest shift down, and the new
			// one lands in slot 3.
			int chanNum = (int)parm.GetMetadata("chan");
			string measName = (string)parm.GetMetadata("name");
			Channel chanOb = chan[chanNum - 1];
			string units = null;
			Func<string, float> driverMeas = null;

			// Mobile will send start __true__ for boolean parameter
			  // The below sets value to true in Mobile and publishes to Viewer
			parm.Value = true;
			// A duplicate channel and name pair returns here, after the parameter was set true but
			// before anything on the driver changes.
			bool alreadyThere = activeMeasList.Any(info => (info.measChans == chanNum) && (info.measName == measName));
			if(alreadyThere)
				return;

			// The driver meas function here prepares subsequent call of ReadMeas function
			driver.ClearMeasure();	// Clear any old meas set up in driver
			// "Max(2)" becomes "Max". A prefix not listed below leaves driverMeas and units null,
			// and GetMeasurements would then fail calling a null function.
			string measNameStg = measName.Substring(0, measName.IndexOf("(", StringComparison.OrdinalIgnoreCase));
			switch(measNameStg) {
				case "Max":
					driverMeas = driver.GetVMax;
					units = "V";
					break;
				case "Min":
					driverMeas = driver.GetVMin;
					units = "V";
					break;
				case "Pk-Pk":
					driverMeas = driver.GetVPP;
					units = "V";
					break;
				case "Freq":
					driverMeas = driver.GetFrequency;
					units = "Hz";
					break;
				case "Rise":
					driverMeas = driver.GetRisetime;
					units = "s";
					break;
				case "Fall":
					driverMeas = driver.GetFalltime;
					units = "s";
					break;
			}

			// We don't want more than 4 meas, remove first to be safe
			int maxmeas = activeMeasList.Count;
			// Debug output only; it lists active entries next to the name stored in the matching
			// result slot.
			if(debug) {
				Console.WriteLine("**** Adding measurment " + measName + " ****");
				Console.WriteLine("List of measurments before adding");
				for(int i = 0; i < activeMeasList.Count; i++)
					Console.WriteLine(Convert.ToString(i,CultureInfo.InvariantCulture) + " active " + activeMeasList[i].measName + " measurment " + Convert.ToString(measurements[i].GetMetadata("name"),CultureInfo.InvariantCulture));
				Console.WriteLine("");
			}
			// Count is at most four here, so this evicts exactly when four are active, keeping the
			// list and the four slots at four or fewer.
			if(maxmeas > 3)
				removeActiveMeasAt(0);
			// We will store active meas info for driver commands
			//    and parameters for the dynamically created LABEL text underneath the waveform (needed by Viver)
			ActiveMeasInfo info1 = new ActiveMeasInfo();
			info1.measFuncPtrs = driverMeas;
			info1.measChans = chanNum;
			info1.measName = measName;
			info1.units = units;
			activeMeasList.Add(info1);

			int pos = activeMeasList.Count - 1;
			// Set measurement result parameters, value 0.  New measurement result will be updated in the ReadMeasurements func
			measurements[pos].Value = 0;
			measurements[pos].SetMetadata("chan", chanNum);
			measurements[pos].SetMetadata("name", measName);
			measurements[pos].SetMetadata("units", units);
			measurements[pos].SetMetadata("errStr",null);
			measurements[pos].SetMetadata("isValid", false);

			NumMeasurements.Value = activeMeasList.Count;
			if(debug) {
				Console.WriteLine("List of measurments after adding");
				for(int i = 0; i < activeMeasList.Count; i++)
					Console.WriteLine(Convert.ToString(i,CultureInfo.InvariantCulture) + " active " + activeMeasList[i].measName + " measurment " + Convert.ToString(measurements[i].GetMetadata("name"),CultureInfo.InvariantCulture));
				Console.WriteLine("");
			}
			// Important: remake the measurements to avoid mis-matches between Mobile-Viewer, and what is in scope measurement system
			dispMeas();
			// Forces one ReadMeasurements pass even if the scope is stopped, so the new result
			// appears.
			update = true;
		}

		private void removeMeas(ScalarParameter<bool> parm) {
			// Clears all instrument measurements, removes the first active entry matching this
			// channel and name, and redisplays the rest. A pair that is not active only changes
			// the parameter and the instrument display.
			int chanNum = (int)parm.GetMetadata("chan");
			string measName = (string)parm.GetMetadata("name");


			parm.Value = false;
			parm.SetMetadata("isValid", false);
			driver.ClearMeasure();		// Stop the measurment
										// Scope doesn't delete some results, so we have to repeat display command so measures are correct.
			if(debug) {
				Console.WriteLine("**** removing measurment " + measName + " ****");
				Console.WriteLine("List of measurments before removal");
				for(int i = 0; i < activeMeasList.Count; i++)
					Console.WriteLine(Convert.ToString(i,CultureInfo.InvariantCulture) + " active " + activeMeasList[i].measName + " measurment " + Convert.ToString(measurements[i].GetMetadata("name"),CultureInfo.InvariantCulture));
				Console.WriteLine("");
			}
			// Remove the Active meas from the lists.  MAke sure you remove both meas and the parameter that you have stored for it
			int position = 0;
			// Only the first match is removed; the break also avoids changing the list while
			// enumerating it.
			foreach(ActiveMeasInfo mInfo in activeMeasList) {
				if((mInfo.measName.Equals(measName)) && (mInfo.measChans == chanNum)) {
					removeActiveMeasAt(position);
					break;
				}
				position++;
			}
			NumMeasurements.Value = activeMeasList.Count;
			// Remake the measuments.
			dispMeas();
			if(debug) {
				Console.WriteLine("List of measurments after removal");
				for(int i = 0; i < activeMeasList.Count; i++)
					Console.WriteLine(Convert.ToString(i,CultureInfo.InvariantCulture) + " active " + activeMeasList[i].measName + " measurment " + Convert.ToString(measurements[i].GetMetadata("name"),CultureInfo.InvariantCulture));
				Console.WriteLine("");
			}
		}

		private void removeActiveMeasAt(int position) {
			// Turns off the toggle parameter for the removed entry, then shifts result slots down
			// so slot i again matches list entry i. For example, with four active, removing
			// position 1 copies slot 2 to 1 and slot 3 to 2, then clears slot 3. The copy reads
			// slot i + 1, which stays within four slots because the list had at most four entries.
			ActiveMeasInfo activeMeas = activeMeasList[position];
			measParmMap[activeMeas.measName].Value = false;		// Make sure we set this parameter false so GUI UPDATES!
			activeMeasList.RemoveAt(position);
			// Shift all the existing measurement results over to make sure the lower slots are filled ( i.e. remove hole or gap)
			for(int i = position; i < activeMeasList.Count; i++) {
				// Value and all five metadata fields move together so a slot never mixes two
				// measurements.
				measurements[i].Value = measurements[i + 1].Value;
				measurements[i].SetMetadata("chan", measurements[i + 1].GetMetadata("chan"));
				measurements[i].SetMetadata("name", measurements[i + 1].GetMetadata("name"));
				measurements[i].SetMetadata("units", measurements[i + 1].GetMetadata("units"));
				measurements[i].SetMetadata("errStr", measurements[i + 1].GetMetadata("errStr"));
				measurements[i].SetMetadata("isValid", measurements[i + 1].GetMetadata("isValid"));
			}
			// Any waveforms which don't have valid measurements must have invalid flag
			for(int i = activeMeasList.Count; i < measurements.Length; i++) {
				// Every slot past the end of the list is zeroed and marked invalid.
				measurements[i].Value = 0;
				measurements[i].SetMetadata("isValid", false);
			}
			if(debug) {
				Console.WriteLine("List after removing measurment ");
				for(int i = 0; i < activeMeasList.Count; i++)
					Console.WriteLine(Convert.ToString(i,CultureInfo.InvariantCulture) + " active " + activeMeasList[i].measName + " measurment " + Convert.ToString(measurements[i].GetMetadata("name"),CultureInfo.InvariantCulture));
				Console.WriteLine("");
			}
		}

		private void removeMeasForChan(int chanNum) {
			// Remove from the back as removeAt() shifts everything
			for(int i = activeMeasList.Count - 1; i>=0; i--) {
				// Walking backward keeps the lower indices valid while removeActiveMeasAt shifts
				// entries down.
				if(activeMeasList[i].measChans==chanNum)
					removeActiveMeasAt(i);
			}
			driver.ClearMeasure();      // Stop the measurements
			dispMeas();                 // Display the remaining measurements again
		}

		private void resetMeas() {
			// Empties the active list, stops instrument measurements, turns off every channel
			// toggle, invalidates all four slots and hides the markers. The loop below starts at 0
			// because the list was just cleared.
			activeMeasList.Clear();		// Throw away old list
			driver.ClearMeasure();		// Stop the measurement

			for(int i = 0; i < channels; i++) {
				chan[i].ResetMeas();
			}
			// Any waveforms which don't have valid measurements must have invalid flag
			for(int i = activeMeasList.Count; i < measurements.Length; i++) {
				measurements[i].Value = 0;
				measurements[i].SetMetadata("isValid", false);
			}
			NumMeasurements.Value = activeMeasList.Count;

			MarkerX1.SetMetadata("state", false);
			MarkerX2.SetMetadata("state", false);
			MarkerY1.SetMetadata("state", false);
			MarkerY2.SetMetadata("state", false);
		}

		public void InitMeasurments() {
			// Get the active meas from the scope and set them in this app, done only on start of app
			string measListSt = driver.Measurments();
			// Reads the instrument's current measurement list and rebuilds the active list from
			// it.
			string[] measList;
			// Convert the '0,0,0,0,"VPP,CHAN1",............' string to an array of results, but the string is in opposite order.
			if(measListSt != null) {
				measList = measListSt.Split(',');
				if(infiniium) {
					// Infiniium reports the list in the opposite order, so it is reversed to keep
					// the instrument's order.
					measList = measList.Reverse().ToArray<string>();
				}
			} else {
				// In emulator scenario driver.Measurements returns empty result
				// so need to make up measList from existing activeMeasList
				measList = new string[activeMeasList.Count];
				// With no reply from the driver, the names come from the current list; this must
				// happen before resetMeas empties it.
				int i = 0;
				foreach(ActiveMeasInfo info in activeMeasList) {
					measList[i++] = info.measName;
				}
			}
			// Clears everything first, so each addMeas below starts from an empty list.
			resetMeas();
			foreach(string measNameTemp in measList) {
				string measName;
				// Each token is translated when measNameConvert knows it, or used as is. Only
				// names present in measParmMap, such as "Freq(3)", become measurements; other
				// tokens, including numeric fillers, are skipped.
				measNameConvert.TryGetValue(measNameTemp, out measName);
				if(measName==null) {
					measName = measNameTemp;
				}
				ScalarParameter<bool> measBool;
				measParmMap.TryGetValue(measName, out measBool);
				if(measBool!=null)
					addMeas(measBool);
			}
		}

		public bool GetMeasurements() {
			// Fills each result slot from its entry's driver function when the channel is on, and
			// writes 9.9E37 when it is off. Returns true only if at least one channel was read,
			// which is what ReadMeasurements uses to decide whether markers are read. Returns
			// false at once while access is missing or the app is disabled.
			if(!mIHaveIoAccess || mDisabled)
				return false;

			bool retval = false;
			for(int j = 0; j < activeMeasList.Count; j++) { // Get the meas as a double from driver
				ActiveMeasInfo info = activeMeasList[j];
				// The count is republished on every entry so it always matches the list.
				NumMeasurements.Value = activeMeasList.Count; // Remake sure numMeas is correct
				measurements[j].SetMetadata("isValid", true); // Mark measurement OK
				if(driver.ChannelState(info.measChans)) { // Only do something if channel is on
					measurements[j].Value = info.measFuncPtrs("CHANNEL" + Convert.ToString(info.measChans,CultureInfo.InvariantCulture)); // Get the measurement value
					retval = true; // At least one is valid
				} else {
					measurements[j].SetMetadata("isValid", true); // Mark measurement OK
					measurements[j].Value = Convert.ToSingle(9.9E37); // It's not really true, 9.9E37 is bogus result for scope.
				}
			}
			return retval;
		}

		public void ReadParameters(bool initial) {
			// Pulls channel, timebase, trigger and measurement state from the instrument into the
			// parameters. The initial call, from InitData, skips the access check and first writes
			// defaults, including an AUTO trigger sweep; later calls, such as after a state
			// recall, return while access is missing or the app is disabled.
			if(!initial) {
				if(!mIHaveIoAccess || mDisabled)
					return;
			}

			bool found = false;
			int activeChan = 0;

			if(initial) { // Some Initialization
				// Default values published on the first read; AcqType is replaced below when an
				// enabled channel reports points.
				AcqType.Value = "NORM";
				WaveformLength.Value = 1000;
				TrigSweep.Value = "AUTO";
				driver.SetTriggerSweep(TrigSweep.Value);
			}
			// The below code is after SetCtrlVals to avoid only one display update caused by everything changing#
			//    CHANNEL PARAMETERS
			for(int i = 0; i < channels; i++) {
				// Each channel reads its own settings before the first enabled channel is searched
				// for below.
				chan[i].ReadParameters(initial);
			}

			for(int i = 0; i < channels; i++) {
				// The loop stops at the first enabled channel, so only the cached states up to and
				// including that channel are refreshed here.
				chan[i].State = driver.GetChannelState(i + 1);
				if(driver.GetChannelState(i + 1)) {
					activeChan = i + 1;
					found = true;
					break;
				}
			}
			//   ACQUISITION PARAMETERS
			AcqTimePerDivision.Value = driver.GetTimePerDiv();
			AcqStartTime.Value = driver.GetStartTime();
			TrigOffset = driver.GetTriggerOffset();
			AcqLength.Value = driver.GetRecordLength();
			TimebaseReference.Value = driver.GetTimebaseReference();
			//    TRIGGER PARAMETERS
			TrigSource.Value = driver.GetTriggerSource();
			TrigEdge.Value = driver.GetTriggerEdge();
			TrigLevel.Value = driver.GetTriggerLevel();
			// Update the meas on initial start of app.
			InitMeasurments();
			// InitMeasurments rebuilds the list from the instrument, and GetMeasurements then
			// fills the slots once.
			NumMeasurements.Value = activeMeasList.Count;
			GetMeasurements();
			if(found) {
				driver.SetActiveChannel(activeChan);
				// The acquisition type is read only when an enabled channel exists and the driver
				// reports more than zero points.
				if(0 < driver.GetNumberOfPoints())
					AcqType.Value = driver.GetAcqType();
			}
		}

		/// <summary>
		/// Initialize the Waveform data if the timebase has changed.
		/// </summary>
		public void InitData() {
			// initialize scope configuration
			driver.SetTimeMode("MAIN");
			// Puts the instrument into a fixed acquisition setup, caps time per division at 0.2,
			// reads every parameter back with ReadParameters(true) and resets Single and
			// AutoScale. It then spins until no key is pressed and until GetError text contains
			// "No error". Called only from ReadMeasurements when _doInitData is set.
			driver.SetAcqType("NORM");
			driver.SetAcqMode("RTIM");
			driver.SetTriggerSweep("AUTO");


			// These initial vals will make the window small.
			driver.SetNumberOfPoints(points);
			// A time per division above 0.2 is lowered to 0.2; smaller values are kept.
			if(driver.GetTimePerDiv() > .2) {
				driver.SetTimePerDiv((float)0.2);
			}
			ReadParameters(true);
			Status.Value = "";
			if(run) {
				if(debug)
					Console.WriteLine("Scope is running");
			} else {
				if(debug)
					Console.WriteLine("Scope is not running");
			}
			// set run controls back to false
			CtrlSingle.Value = false;
			CtrlAutoScale.Value = false;
			// Sized by dataTraceLength each time InitData runs.
			pwaveformarray = new Double[dataTraceLength];


			// Wait till initial display is done
			while(driver.IsKeyPressed());  // Wait until key is not pressed to avoid mutiple presses
			while(!driver.GetError().Contains("No error")); // Wait until there is no more error
		}

		private void computeNumberOfChannels() {
			// Takes the channel count from the second-to-last character of the IDN model, for
			// example "MSO-X 3104A" gives '4' and "DSO-X 2002A" gives '2'. When that character is
			// not a digit, as in "DSO6014LT", or there is no IDN, it probes the driver instead.
			if(idn != null) {
				string tmpmodel = idn.Model;
				try {
					// Int16.Parse throws on a non-digit, which lands in the empty catch and falls
					// through to probing.
					channels = Int16.Parse(Convert.ToString(tmpmodel[tmpmodel.Length-2],CultureInfo.InvariantCulture), CultureInfo.InvariantCulture); // maybe remove MS0/DSO to avoid NFE
					return;
				} catch(Exception) {
					 // go the long way if we can't find out from parsing idn
				}
			}
			// Starting with one channel, work up until the driver throws an error.
			// In this case we have no reliable way to find out the number of channels, so just keep 
			// querying until the driver throws an error.
			channels = 1;
			// Probes channels 1 to 4 in turn and stops at the first one whose state query throws.
			// If all four answer, the loop ends at 5; if channel 3 throws, it ends at 3. The
			// subtraction below turns these into 4 and 2.
			while(channels <= 4) {
				try {
					driver.GetChannelState(channels);
					channels = (short)(channels + 1);
				} catch(Exception) {
					break;
				}
			}
			// Converts the first failing or past-the-end number into the count of channels that
			// answered.
			channels = (short)(channels - 1);
		}

		public void Start() {
			plugin.Start();
		}

		public void WaitForDestroyed() {
			plugin.WaitForDestroyed();
		}

		public void ReadMeasurements(object source, ParameterListEventArgs e) {
			// Runs on each scheduler tick. After the guards it detects front-panel use, performs
			// any pending InitData, and when running or updating it digitizes, reads traces,
			// measurements and markers. After every pass it checks the driver error queue.
			// Exceptions from the read path are logged and start a reconnect.
			if(!mIHaveIoAccess || mDisabled || mFrontPanelEnabled)
				return;

			if(closing) // Shutdown happening, ignore
				return;

			// Incremented before the screen-capture and connection checks, so
			// captureAndPublishScreen sees the count change even while its own flag makes this
			// method return.
			counter++;

			// No instrument traffic while a screenshot is being downloaded or while reconnecting.
			if(screenCaptureInProgress || !isScopeConnected)  // We're downloading screen cap
				return;

			bool isScopeChanAvailable = false; // True if at last one channel is on

			if(OS.Instance.GetSettings("_System_Settings").GetBool("MeasTiming"))
				OS.Instance.TimeLog.Stamp("Start reading measurements: {0}",counter);
			string errorMsg;
			try {

				// On models other than Infiniium, a front-panel key press hands control to the
				// panel; every later pass returns at the guard above until the FrontPanelEnabled
				// parameter is cleared.
				if(!infiniium && driver.IsKeyPressed()) {
					log(LOG_WARNING, "Key pressed on front panel");
					mFrontPanelEnabled = true;
					FrontPanelEnabled.Value = true;

					return; // next time through
				}
				// The flag is cleared before InitData, so an exception inside InitData does not
				// make every later pass retry it.
				if(_doInitData) {
					_doInitData = false;
					InitData();
				}
				// When stopped and no update is pending, the pass only does the error check below.
				if(run || update) {
					//this is when something changes or we are runing
					for(int j = 0; j < channels; j++) {
						if(driver.ChannelState(j + 1)) { // check if any of the channels are on (we don't want to read the meas if none are on)
							isScopeChanAvailable = true;
							break;
						}
					}

					// Digitize runs only while running; an update pass while stopped reads what
					// the instrument already holds.
					if(isScopeChanAvailable) {
						if(run)
							driver.Digitize();

						for(int j = 0; j < channels; j++) {

							// On Infiniium a difference between the cached state and the
							// instrument means the channel was toggled on the panel, so
							// front-panel mode is entered and the cache flipped to match.
							if(infiniium) {
								if(chan[j].State != driver.GetChannelState(j + 1)) {
									mFrontPanelEnabled = true;
									FrontPanelEnabled.Value = true;
									chan[j].State = !chan[j].State;
								}
							}
							if(driver.ChannelState(j + 1)) {
								chan[j].ReadData();
							}
						}

						// Periodically cause scope to go into Error State for testing. 
						// Scope recovers automatically, but test will show status bar message.
						long errorInterval = OS.Instance.GetSettings("_System_Settings").GetLong("ScopeErrorInterval", -1);
						// With the ScopeErrorInterval setting at 10, this fires when counter is 9,
						// 19, 29 and so on; the setting defaults to -1, which disables it.
						if(errorInterval>0 && (counter % errorInterval == errorInterval-1)) {
							driver.SetVoltPerDiv(2,10000d); // trigger the error
						}

						// Markers are read only when at least one measurement channel was read.
						if(GetMeasurements()) { // This call sets all the meas results, so publish the meas, time to read it is around 30 ms
							bool tempBool_temp = false;
							string tempStr_unit = "s";
							int tempInt_chan = 1;
							MarkerX1.Value = driver.GetMarkerX1(out tempBool_temp, out tempStr_unit, out tempInt_chan);
							MarkerX1.SetMetadata("state", tempBool_temp);
							MarkerX1.SetMetadata("units", tempStr_unit);
							MarkerX1.SetMetadata("chan", tempInt_chan);


							MarkerX2.Value = driver.GetMarkerX2(out tempBool_temp, out tempStr_unit, out tempInt_chan);
							MarkerX2.SetMetadata("state", tempBool_temp);
							MarkerX2.SetMetadata("units", tempStr_unit);
							MarkerX2.SetMetadata("chan", tempInt_chan);


							MarkerY1.Value = driver.GetMarkerY1(out tempBool_temp, out tempStr_unit, out tempInt_chan);
							MarkerY1.SetMetadata("state", tempBool_temp);
							MarkerY1.SetMetadata("units", tempStr_unit);
							MarkerY1.SetMetadata("chan", tempInt_chan);

							MarkerY2.Value = driver.GetMarkerY2(out tempBool_temp, out tempStr_unit, out tempInt_chan);
							MarkerY2.SetMetadata("state", tempBool_temp);
							MarkerY2.SetMetadata("units", tempStr_unit);
							MarkerY2.SetMetadata("chan", tempInt_chan);
						} else {
							// With no measured channel, markers are hidden and set to 9.9E37, the
							// same values Init starts them with.
							MarkerX1.SetMetadata("state",false);
							MarkerX2.SetMetadata("state",false);
							MarkerY1.SetMetadata("state",false);
							MarkerY2.SetMetadata("state",false);
							MarkerX1.Value = 9.9E37;
							MarkerX2.Value = 9.9E37;
							MarkerY1.Value = 9.9E37;
							MarkerY2.Value = 9.9E37;
						}
					} else {
						Thread.Sleep(100); // Reduce looping when scope isn't on
						// With no channel on, an Infiniium channel that differs from its cached
						// state stops the run.
						for(int j = 0; j < channels; j++) {
							if(infiniium) {
								if(chan[j].State != driver.GetChannelState(j + 1)) {
									run = false;
									CtrlRun.Value = false;
								}
							}
						}

					}
					// After a pass, the one-time update is done, and a Single press stops running.
					update = false;
					if(single)
						run = false;
					if(OS.Instance.GetSettings("_System_Settings").GetBool("MeasTiming"))
						OS.Instance.TimeLog.Stamp("Reading measurements complete");
				}
			} catch(Exception ex) {
				// Any exception in the read path is logged and treated as a lost connection.
				log(LOG_WARNING, "Error reading measurement: " + ex.Message);
				HandlingException(ex);
			}
			try {
				// A failure to read the error queue also starts a reconnect and skips the error
				// counting.
				errorMsg = driver.GetError();
			} catch(Exception ex) {
				HandlingException(ex);
				return;
			}
			if(!String.IsNullOrEmpty(errorMsg) && !errorMsg.Contains("No error")) {
				// Inform user about the error and continue, or
				// If too many errors then give up
				setStatus(STATUS_TEMP_MESSAGE, "Error: "+errorMsg);
				driverErrorCount++;
				// Two consecutive passes with errors stop the scope; with a single error only the
				// two-second status message shows.
				if(driverErrorCount >= 2) { // thats an arbitrary number.
					// stop scope somehow
					run = false;
					single = false;
					CtrlRun.Value = false;
				}
			} else {
				// Any clean read restarts the count from zero.
				driverErrorCount = 0; 
			}
			
		}

		public object GetPropertyValue(string propName) {
			// Returns the current value for one parameter name, mostly read directly from the
			// driver. Some names return the parameter object rather than its value. Unknown names,
			// missing access or a driver exception return null; the exception also starts a
			// reconnect.
			object val = null;
			if(!mIHaveIoAccess || mDisabled)
				return null;
			try {
				switch(propName) {
					case Channel1TraceN:
						val = chan[0].ChTrace;
						break;
					case Ch1VoltPerDivN:
						val = driver.GetVoltPerDiv(1);
						break;
					case Ch1VoltOffsetN:
						val = driver.GetVoltOffset(1);
						break;
					case Ch1YRefPosN:
						// Reference position computed from offset and volts per division; for
						// example, offset 1 and 0.5 V/div give 0.5 - 1 / (8 * 0.5) = 0.25.
						// Channel.ReadParameters uses the same formula.
						val = Convert.ToSingle(.5 - driver.GetVoltOffset(1) / (8 * (driver.GetVoltPerDiv(1))));
						break;
					case AcqTimePerDivisionN:
						val = driver.GetTimePerDiv();
						break;
					case AcqStartTimeN:
						val = driver.GetStartTime();
						break;
					case AcqTypeN:
						val = driver.GetAcqType();
						break;
					case WaveformLengthN:
						val = driver.GetNumberOfPoints();
						break;
					case AcqLengthN:
						// These cases return the parameter object itself, not its value.
						val = AcqLength;
						break;
					case AcqVerticalAutoScaleN:
						val = AcqVerticalAutoScale;
						break;
					case TimebaseReferenceN:
						val = driver.GetTimebaseReference();
						break;
					case TrigSourceN:
						val = driver.GetTriggerSource();
						break;
					case TrigEdgeN:
						val = driver.GetTriggerEdge();
						break;
					case TrigLevelN:
						val = driver.GetTriggerLevel();
						break;
					case TrigSweepN:
						val = driver.GetTriggerSweep();
						break;
					case CtrlRunN:
						val = CtrlRun;
						break;
					case ResetMeasurementsN:
						val = ResetMeasurements;
						break;
					case CtrlAutoScaleN:
						// Reading this name runs an autoscale on the instrument and returns null.
						driver.Autoscale();
						val = null;                                 // to prevent circular setting?                                 
						break;
					case CtrlSingleN:
						val = CtrlSingle;
						break;
					default:
						val = null;
						break;
				}
			} catch(Exception ex) { HandlingException(ex); }
			return val;
		}

		public void SetProperties(Object sender, ParameterListEventArgs e) {
			// Applies every changed parameter in the batch in order; the whole batch is dropped
			// while closing or reconnecting.
			if(closing || !isScopeConnected)
				return;
			foreach(Parameter parm in e.Parameters) {
				SetPropertyValue(parm);
			}
		}

		public void SetPropertyValue(Parameter p) {
			// Applies one parameter change to the instrument. The driver's returned or reread
			// value is written back into the parameter and the plugin republishes, so viewers see
			// what the instrument actually accepted. Trace names and unknown names return without
			// publishing, and a driver exception starts a reconnect but still publishes val.
			string propname = p.Name;
			Object val = p.Value;

			// Resume is handled before the access check, so the I/O message box can be dismissed
			// even while the app is disabled.
			if(ResumeInstIoN.Equals(propname)) {
				// Invoke callback to VI 
				onResumeClicked?.Invoke(this, new EventArgs());

				dropIoMessageBox();
				val = "";
			}

			// Every other change is ignored while access is missing or the app is disabled.
			if(!mIHaveIoAccess || mDisabled)
				return;

			if(debug) {
				Console.WriteLine("CONTROL:\t " + propname + "\t**" + val.ToString());
			}
			try {
				// Any control change clears the front-panel status message first.
				clearStatus(STATUS_FRONT_PANEL);
				switch(propname) {
					case Ch1VoltPerDivN:
						// The set result is replaced by a fresh read so the published value is
						// what the instrument chose.
						val = driver.SetVoltPerDiv(1, val);
						val = driver.GetVoltPerDiv(1);                          // change the range max
						break;
					case Ch1VoltOffsetN:
						val = driver.SetVoltOffset(1, val);
						break;
					case Ch1StateN:
						// The cached state is updated before the driver call so the Infiniium
						// comparison in ReadMeasurements does not treat this change as a
						// front-panel change.
						chan[0].State = Convert.ToBoolean(val,CultureInfo.InvariantCulture);
						val = driver.SetChannelState(1, val);
						break;
					case Ch2VoltPerDivN:
						val = driver.SetVoltPerDiv(2, val);
						val = driver.GetVoltPerDiv(2);                          // change the range max
						break;
					case Ch2VoltOffsetN:
						val = driver.SetVoltOffset(2, val);
						break;
					case Ch2StateN:
						chan[1].State = Convert.ToBoolean(val,CultureInfo.InvariantCulture);
						val = driver.SetChannelState(2, val);
						break;
					case Ch3VoltPerDivN:
						val = driver.SetVoltPerDiv(3, val);
						val = driver.GetVoltPerDiv(3);                          // change the range max
						break;
					case Ch3VoltOffsetN:
						val = driver.SetVoltOffset(3, val);
						break;
					case Ch3StateN:
						chan[2].State = Convert.ToBoolean(val,CultureInfo.InvariantCulture);
						val = driver.SetChannelState(3, val);
						break;
					case Ch4VoltPerDivN:
						val = driver.SetVoltPerDiv(4, val);
						val = driver.GetVoltPerDiv(4);                          // change the range max
						break;
					case Ch4VoltOffsetN:
						val = driver.SetVoltOffset(4, val);
						break;
					case Ch4StateN:
						chan[3].State = Convert.ToBoolean(val,CultureInfo.InvariantCulture);
						val = driver.SetChannelState(4, val);
						break;

					case AcqTimePerDivisionN:
						float tmpTimePerDiv = Convert.ToSingle(val,CultureInfo.InvariantCulture);
						AcqTimePerDivision.Value = tmpTimePerDiv;
						driver.SetTimePerDiv(tmpTimePerDiv);
						if(debug)
							Console.WriteLine("Time Div \t " + Convert.ToString(AcqTimePerDivision.Value,CultureInfo.InvariantCulture));
						break;
					case AcqStartTimeN:
						// The viewer's start time is sent to the instrument as the trigger offset.
						TrigOffset = Convert.ToDouble(val,CultureInfo.InvariantCulture);
						driver.SetTriggerOffset(TrigOffset);
						if(debug)
							Console.WriteLine("Trigger offset" + "\t " + Convert.ToString(TrigOffset,CultureInfo.InvariantCulture) + "\t Start time:\t" + Convert.ToString(driver.GetStartTime(),CultureInfo.InvariantCulture));
						break;
					case AcqTypeN:
						val = driver.SetAcqType(Convert.ToString(val,CultureInfo.InvariantCulture));
						break;
					case WaveformLengthN:
						val = driver.SetNumberOfPoints(Convert.ToInt32(val,CultureInfo.InvariantCulture));
						break;
					case TimebaseReferenceN:
						val = driver.SetTimebaseReference(Convert.ToString(val,CultureInfo.InvariantCulture));
						break;
					case TrigSourceN:
						val = driver.SetTriggerSource(Convert.ToString(val,CultureInfo.InvariantCulture));
						TrigLevel.Value = driver.GetTriggerLevel(); // This makes the VI update immediately.
						break;
					case TrigEdgeN:
						val = driver.SetTriggerEdge(Convert.ToString(val,CultureInfo.InvariantCulture));
						break;
					case TrigLevelN:
						val = driver.SetTriggerLevel(Convert.ToSingle(val,CultureInfo.InvariantCulture));
						break;
					case TrigSweepN:
						driver.SetTriggerSweep(Convert.ToString(val,CultureInfo.InvariantCulture));
						break;
					case ResetMeasurementsN:
						Convert.ToBoolean(val,CultureInfo.InvariantCulture);      // strange to get value
						val = false;
						ResetMeasurements.Value = false; // This makes the VI update immediately.
						// Clears all measurements and markers, and the reset control is published
						// back as false.
						resetMeas();
						break;
					case FrontPanelEnabledN:
						// Setting the parameter true just records front-panel mode. Clearing it
						// while in that mode waits for the key to be released and schedules
						// InitData, which lets ReadMeasurements resume.
						if(FrontPanelEnabled.Value) {
							mFrontPanelEnabled = true;
						} else if(mFrontPanelEnabled) {
							while(driver.IsKeyPressed())
								;
							_doInitData = true;
							mFrontPanelEnabled = false; 
						}
						break;
					case CtrlRunN:
						// Any Run change ends a pending Single. Starting a run also forces the
						// main time mode and schedules InitData.
						bool tempBool_run = Convert.ToBoolean(val,CultureInfo.InvariantCulture);
						if(single == true)
							single = false;
						if(tempBool_run == true) {
							driver.SetTimeMode("MAIN");
							if(debug)
								Console.WriteLine("Running");
							_doInitData = true;
						} else if(debug)
							Console.WriteLine("Stopped");
						
						run = tempBool_run;
						val = run;
						break;
					case CtrlSingleN:
						if(debug)
							Console.WriteLine("Single:\t\t" + Convert.ToString(val,CultureInfo.InvariantCulture)); // note val passed so event will occur
						// Single runs one pass: run and single are both set, and ReadMeasurements
						// clears run after that pass. The Run control is published as off.
						_doInitData = true;
						single = true;
						run = true;
						CtrlRun.Value = false; // This makes the VI update immediately
						val = false;
						break;
					case CtrlAutoScaleN:
						// More than 1000 points are cut to 1000 before autoscale; afterwards each
						// channel's state is read back and the scope is left running.
						if(driver.GetNumberOfPoints() > 1000)
							driver.SetNumberOfPoints(1000);
						driver.Autoscale();
						_doInitData = true;
						for(int i = 0; i < channels; i++)
							chan[i].ChState.Value = driver.GetChannelState(i + 1);
						run = true; // When Autoscale finishes run is True
						single = false;
						CtrlRun.Value = true; // This makes the VI update immediately 
						val = false;
						break;
					case SaveStateN:                                                        // may want to validate file name here
						driver.SaveState(Convert.ToString(val,CultureInfo.InvariantCulture));
						break;
					case RecallStateN:
						// After a recall every parameter is read back, because the recalled setup
						// can change any of them.
						val = driver.RecallState(Convert.ToString(val,CultureInfo.InvariantCulture));
						ReadParameters(false);
						break;

					case ScreenSendN:
						// The status is set before the thread starts, and the thread clears it
						// when the capture finishes or fails.
						setStatus(STATUS_SCREEN_CAPTURE);

						// Do screen capture on a separate thread to avoid lockup.
						new Thread(() => {
							captureAndPublishScreen(p.MViewerId);
						}) { IsBackground = true, Name = "Screen Capture" }.Start();
						val = false;
						break;
					case ScreenSaveN:
						byte[] tmpByteArr_screen;
						driver.ScreenCapture(out tmpByteArr_screen);
						String fileName;
						// A null or empty name becomes "KFscreenshot", and ".png" is always
						// appended.
						fileName = Convert.ToString(val,CultureInfo.InvariantCulture);
						if(fileName == null || fileName == String.Empty)
							fileName = "KFscreenshot";
						fileName = fileName + ".png";
						FileStream fs = null;
						bool bad = false;
						try {
							string baseDir = Path.GetFullPath(Directory.GetCurrentDirectory());
							if(!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString(), StringComparison.Ordinal))
								baseDir += Path.DirectorySeparatorChar;
							// The name is resolved against the current directory, and any result
							// outside it is rejected. For example, "..\shot" resolves above
							// baseDir, throws, and is logged as an error without writing.
							string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
							if(!fullPath.StartsWith(baseDir, StringComparison.Ordinal))
								throw new IOException();
							fs = File.Open(fullPath, FileMode.Create);
							fs.Write(tmpByteArr_screen, 0, tmpByteArr_screen.Length);

						} catch(Exception) {
							bad = true;
						} finally {
							if(fs != null) {
								fs.Close();
							}
						}
						if(bad) {
							log(LOG_ERROR, "Unable to save to the given file name. (" + fileName + ")");
						} else {
							log(LOG_INFO, "Saved screenshot to " + fileName);
						}
						break;

					// These are managed Viewer Parameters - do nothing.
					case Channel1TraceN:
					case Channel2TraceN:
					case Channel3TraceN:
					case Channel4TraceN:
						return;
					// Unknown names are ignored without publishing.
					default:
						if(debug) {
							Console.WriteLine("***:\t " + propname + "**" + val.ToString());
						}
						return;
				}
			} catch(Exception ex) { HandlingException(ex); }
			// Reached for every handled name, and also after an exception, in which case val holds
			// whatever was last assigned.
			p.Value = val;
			plugin.PublishParameters();
		}

		private void captureAndPublishScreen(string mViewerId) {
			// Runs on its own background thread. It blocks the read loop with
			// screenCaptureInProgress, waits until a ReadMeasurements tick has passed, downloads
			// the screenshot and publishes it only to the viewer that asked. A null image
			// publishes null and shows a temporary warning.
			string warning = null;
			screenCaptureInProgress = true;
			// Wait for a sweep and for it to end, counter increments at the end of ReadMeasurements
			long count = counter;
			// Polls every 100 ms until counter changes, which requires the scheduler to keep
			// ticking.
			while(counter == count)
				Thread.Sleep(100);
			try {
				byte[] tmpByteArr_screen = null;
				driver.ScreenCapture(out tmpByteArr_screen);
				if(tmpByteArr_screen == null) {
					warning = "Instrument Screen Capture not supported";
				}
				// Only the requesting viewer's copy of the parameter receives the bytes.
				ScreenCapture.MViewerMap[mViewerId].Value = tmpByteArr_screen;
				plugin.PublishParameters();
			} catch(Exception ex) {
				log(LOG_ERROR, "Screen capture failed: " + ex.Message);
			} finally {
				// The status and the flag are cleared even on failure, so the read loop always
				// resumes.
				clearStatus(STATUS_SCREEN_CAPTURE);
				screenCaptureInProgress = false;
				if(warning != null) {
					setStatus(STATUS_TEMP_MESSAGE, warning);
				}
			}
		}

		public string description {
			get { return "Keysight Scope Front Panel Plugin"; }
		}

		private void HandlingException(Exception ex) {
			// Every driver exception is treated as a lost connection and starts the reconnect
			// path, which does nothing in benchVueMode or when a reconnect is already running.
			newScopeConnection(scopeaddress);
		}

		/// <summary>
		/// Owns one channel's trace, scale, offset, state and six measurement toggle parameters,
		/// all named from the channel number, plus a cached on/off state used by ReadMeasurements.
		/// </summary>
		private class Channel {
			// Class variables go below
			public int channel;
			private ScopeDriverInterfaceEx driver;
			private Scope scope;
			/// <summary>
			/// Cached on/off state; the Infiniium checks in ReadMeasurements compare it with the
			/// instrument to detect panel changes.
			/// </summary>
			public bool State = false;
			// Plugin parameters go below
			public NumericVectorParameter<float> ChTrace;
			public ScalarParameter<float> ChYRefPos;
			public ScalarParameter<float> ChVoltPerDiv;
			public ScalarParameter<float> ChVoltOffset;
			public ScalarParameter<bool> ChState;
			// Channel meas go below
			public ScalarParameter<bool> ChVMax;
			public ScalarParameter<bool> ChVMin;
			public ScalarParameter<bool> ChVPP;
			public ScalarParameter<bool> ChFrequency;
			public ScalarParameter<bool> ChRisetime;
			public ScalarParameter<bool> ChFalltime;

			// Array to store trace data
			private float[] ChTraceArr = new float[1];
			/// <summary>
			/// Base volts-per-division steps that ReadParameters multiplies by the probe
			/// attenuation to build the ListOptions choices.
			/// </summary>
			private static double[] VoltPerDivArray = {.001,.002,.005,.01, .02, .05, .1, .2, .5, 1, 2, 5};
			/// <summary>
			/// Read from the driver in ReadParameters.
			/// </summary>
			public float ChProbeAttn = 1;  // probe attn gets stored here so we can multiply it out for preset list

			public Channel(int chan, ScopeDriverInterfaceEx drv, MPlugin plugin, Scope scope, Dictionary<string, ScalarParameter<bool>> measParmMap) {
				// Registers every channel parameter on the plugin. Each measurement toggle gets
				// "chan" and "name" metadata, with names such as "Max(1)", is hooked to
				// Scope.measpress, and is added to the shared map under that name. The name embeds
				// the channel number, so the keys of different channels never collide.
				channel = chan;
				driver = drv;
				this.scope = scope;
				// Publish NumericVectorParameter in int8 format.
				ArgMap opts = new ArgMap();
				// The trace is published as sbyte values and decimated, while the parameter itself
				// holds floats.
				opts["publishDatatype"] = typeof(sbyte).Name;
				opts["compressionType"] = "decimate";

				// year we go... channel specific parameters
				ChTrace = new NumericVectorParameter<float>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Trace", opts).SetYMetadata("units", "V").SetXMetadata("start", 0.0f).SetXMetadata("delta", 1f).SetXMetadata("units", "s");
				// X metadata starts at 0 with a step of 1; the driver's ReadChanData fills the
				// trace on each read.
				plugin.RegisterParameter(ChTrace);

				ChYRefPos = new ScalarParameter<float>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/YRefPos");
				plugin.RegisterParameter(ChYRefPos);

				ChVoltPerDiv = new ScalarParameter<float>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/VoltPerDiv").SetMetadata("units", "V");
				plugin.RegisterParameter(ChVoltPerDiv);

				ChVoltOffset = new ScalarParameter<float>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/VoltOffset").SetMetadata("units", "V");
				plugin.RegisterParameter(ChVoltOffset);

				ChState = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/State");
				plugin.RegisterParameter(ChState);

				//
				// measurements
				//
				ChVMax = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Max").SetMetadata("chan", chan).SetMetadata("name", "Max(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChVMax.Value = false;
				plugin.RegisterParameter(ChVMax);
				// Toggling any measurement from a viewer goes straight to Scope.addMeas or
				// removeMeas through measpress.
				ChVMax.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChVMax.GetMetadata("name"), ChVMax);

				ChVMin = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Min").SetMetadata("chan", chan).SetMetadata("name", "Min(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChVMin.Value = false;
				plugin.RegisterParameter(ChVMin);
				ChVMin.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChVMin.GetMetadata("name"), ChVMin);

				ChVPP = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Pk-Pk").SetMetadata("chan", chan).SetMetadata("name", "Pk-Pk(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChVPP.Value = false;
				plugin.RegisterParameter(ChVPP);
				ChVPP.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChVPP.GetMetadata("name"), ChVPP);

				ChFrequency = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Freq").SetMetadata("chan", chan).SetMetadata("name", "Freq(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChFrequency.Value = false;
				plugin.RegisterParameter(ChFrequency);
				ChFrequency.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChFrequency.GetMetadata("name"), ChFrequency);

				ChRisetime = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Rise").SetMetadata("chan", chan).SetMetadata("name", "Rise(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChRisetime.Value = false;
				plugin.RegisterParameter(ChRisetime);
				ChRisetime.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChRisetime.GetMetadata("name"), ChRisetime);

				ChFalltime = new ScalarParameter<bool>("/Channel" + Convert.ToString(chan,CultureInfo.InvariantCulture) + "/Measurement/Fall").SetMetadata("chan", chan).SetMetadata("name", "Fall(" + Convert.ToString(chan,CultureInfo.InvariantCulture) + ")");
				ChFalltime.Value = false;
				plugin.RegisterParameter(ChFalltime);
				ChFalltime.OnParameterChanged += scope.measpress;
				measParmMap.Add((string)ChFalltime.GetMetadata("name"), ChFalltime);

			}

			public void ResetMeas() {
				// Turns every toggle off and marks it invalid; resetMeas calls it for each channel
				// after emptying the active list.
				ChVMax.SetMetadata("isValid", false).Value = false;
				ChVMin.SetMetadata("isValid", false).Value = false;
				ChVPP.SetMetadata("isValid", false).Value = false;
				ChFrequency.SetMetadata("isValid", false).Value = false;
				ChRisetime.SetMetadata("isValid", false).Value = false;
				ChFalltime.SetMetadata("isValid", false).Value = false;
			}

			public void ReadParameters(bool initial) {
				// Refreshes this channel from the driver. The initial call also sets the cached
				// State and always reads scale, offset and probe attenuation. Later calls read
				// them only while the channel is on, and an enabled channel also has its waveform
				// source set.
				if(initial)
					State = driver.GetChannelState(channel);

				ChState.Value = driver.GetChannelState(channel);
				// This condition is true on the initial call and otherwise only when the channel
				// is on.
				if(initial || (ChState.Value && !initial)) {
					ChVoltPerDiv.Value = driver.GetVoltPerDiv(channel);
					ChVoltOffset.Value = driver.GetVoltOffset(channel);
					// For example, offset 0.5 V and 0.25 V/div give 0.5 - 0.5 / 2 = 0.25.
					ChYRefPos.Value = (float)(.5 - (ChVoltOffset.Value / (8f * ChVoltPerDiv.Value)));
					ChProbeAttn = driver.GetProbeAttenuation(channel);
					String[] vmultipleStr = new String[VoltPerDivArray.Length];
					SiFormatter probefmtr = new SiFormatter().SetUnit("V/").SetCompactFormat(3, 0, true) .SetMetricPadChar('\0');
					for(int i = 0; i < VoltPerDivArray.Length; i++) {
						// With attenuation 10, the 0.5 step gives 5, and the entry is the
						// formatted text, spaces removed, then ":" and "5".
						double tempval = ChProbeAttn * VoltPerDivArray[i];
						vmultipleStr[i] = probefmtr.Format(tempval).Replace(" ", "") + ":" + Convert.ToString(tempval,CultureInfo.InvariantCulture);
					}
					ChVoltPerDiv.SetMetadata("ListOptions", vmultipleStr);
				}
				// Channels that are off get no waveform source set.
				if(ChState.Value)
					driver.SetWaveforms(this.channel);
			}

			public void ReadData() {
				// The driver fills both the trace and the reference position in one call.
				driver.ReadChanData(channel, ChTrace, ChYRefPos);
			}
		}

		/// <summary>
		/// One active measurement: the driver function that reads it, its channel number, its full
		/// name such as "Pk-Pk(2)" and its units. Entry i of activeMeasList pairs with
		/// measurements[i].
		/// </summary>
		public class ActiveMeasInfo
		{
			/// <summary>
			/// Called by GetMeasurements with "CHANNEL" plus the channel number.
			/// </summary>
			public Func<string,float> measFuncPtrs;
			public int measChans;
			public string measName;
			public string units;
		}

		private ScopeDriverInterfaceEx driver;
		private bool screenCaptureInProgress;
		int numConnectedViewers;
		/// <summary>
		/// Set only by Close and cleared by Init. It stops the reconnect loop, ReadMeasurements,
		/// SetProperties and all status updates.
		/// </summary>
		bool closing;
		/// <summary>
		/// Set by the IO-object ConnectToScope; while true, newScopeConnection returns without
		/// reconnecting.
		/// </summary>
		bool benchVueMode;

		/// <summary>
		/// STATUS BAR METHODS-----
		/// </summary>

		private int statusFlags = 0;
		/// <summary>
		/// Text shown for the lost-connection and temporary status messages, kept because
		/// displayStatus picks the message by flag priority rather than taking the latest call's
		/// text.
		/// </summary>
		private string lostMessage = null;
		private string tempMessage = null;
		/// <summary>
		/// Each value is a bit position in statusFlags, so LOST_CONNECTION is bit 2 and
		/// TEMP_MESSAGE is bit 32. displayStatus checks them in a fixed priority: resumed, lost,
		/// screen capture, front panel, temp message, then instrument connection lost.
		/// </summary>
		private const int STATUS_LOST_CONNECTION = 1;
		private const int STATUS_FRONT_PANEL = 2;
		private const int STATUS_SCREEN_CAPTURE = 3;
		private const int STATUS_RESUMED_CONNECTION = 4;
		private const int STATUS_TEMP_MESSAGE = 5;
		private const int STATUS_BV_LOST_CONNECTION = 6;
		/// <summary>
		/// Sets the flag for type, records the message for the lost and temp types, recomputes the
		/// shown text under the lock and publishes outside it. Ignored while closing.
		/// </summary>
		private void setStatus(int type, string msg = null) {
			if(closing)
				return;
			lock(this) {
				// For example, type 5 sets bit 32.
				int flag = 1 << type;
				statusFlags |= flag;
				if(type == STATUS_LOST_CONNECTION) {
					lostMessage = msg;
				}
				if(type == STATUS_TEMP_MESSAGE) {
					tempMessage = msg;
				}
				displayStatus(msg); // Don't publish here, done below
			}
			// Publishing happens outside the lock so the lock is not held during the plugin call.
			if(!closing) {
				plugin.PublishParameters();
			}
		}

		/// <summary>
		/// Picks one message from the highest-priority set flag and writes it to Status; with no
		/// flags the status is blank. Callers hold the lock and publish afterwards.
		/// </summary>
		private void displayStatus(string msg = null) {
			if((statusFlags & (1<<STATUS_RESUMED_CONNECTION)) != 0) {
				msg = "Reconnected to scope";
			} else if((statusFlags & (1<<STATUS_LOST_CONNECTION)) != 0) {
				msg = lostMessage;
				if("".Equals(msg))
					msg = null;

				if(msg == null)
					msg = "Connection with scope lost";
				log(LOG_STATUS_WARNING, msg); // This part does not seem to work
			} else if((statusFlags & (1<<STATUS_SCREEN_CAPTURE)) != 0) {
				msg = "Generating screen capture...";
			} else if((statusFlags & (1<<STATUS_FRONT_PANEL)) != 0) {
				msg = "Scope controlled from front panel; press Run/Stop button to resume";
			} else if((statusFlags & (1<<STATUS_TEMP_MESSAGE)) != 0) {
				msg = tempMessage;
				// Each time the temp message is shown, a clear is queued two seconds later, so the
				// message disappears unless it is set again.
				MThreadPool.QueueUserWorkItem(() => {
					Thread.Sleep(2000);
					clearStatus(STATUS_TEMP_MESSAGE);
				});
			} else if((statusFlags & (1<<STATUS_BV_LOST_CONNECTION)) != 0) {
				msg = "The connection to the instrument has been lost. Press the Back button to return to the list of bench applications.";
			} else {
				msg = "";
			}
			Status.Value = msg;
		}
		/// <summary>
		/// Clears the flag for type and redisplays. Clearing an active lost-connection flag sets
		/// the resumed flag instead, which shows "Reconnected to scope" and is itself cleared two
		/// seconds later. Ignored while closing.
		/// </summary>
		private void clearStatus(int type) {
			if(closing)
				return;
			lock(this) {
				int flag = 1 << type;
				bool found = ((statusFlags & flag) != 0);
				bool any = (statusFlags != 0);
				statusFlags &= ~flag;

				// The resumed message appears only when the lost flag was actually set, so
				// clearing it when it was not set shows nothing.
				if(found && type == STATUS_LOST_CONNECTION) {
					lostMessage = null;
					statusFlags |= (1<<STATUS_RESUMED_CONNECTION); // Flags RESUMED
					log(LOG_WARNING, "Reconnected to scope");
					log(LOG_STATUS_WARNING, ""); // Clear warning
					MThreadPool.QueueUserWorkItem(() => {
						Thread.Sleep(2000);
						clearStatus(STATUS_RESUMED_CONNECTION);
					});
				} else if(found && type == STATUS_TEMP_MESSAGE) {
					tempMessage = null; // not sure why, but this makes tempmessage work
				}
				// When no flags were set before and none are set now, nothing is redisplayed or
				// published.
				if(!any && statusFlags==0)
					return;
				displayStatus(null); // Don't need to publish, done below
			}
			if(!closing) {
				plugin.PublishParameters();
			}
		}

		#region --------------- Instrument I/O -----------------
		/// <summary>
		/// Marks the app disabled and shows disType as the I/O message. This stops reads and
		/// control changes until Enable. Does nothing while access is missing.
		/// </summary>
		public void Disable(string disType = PC_HAS_CONTROL) {
			if(!mIHaveIoAccess)
				return;
			if(MOBILE_HAS_CONTROL.Equals(disType)) {
				Enable();
				return;
			}
			mDisabled = true;
			InstIoEnabled.Value = false;

			InstIoMessage.Value = disType;
			plugin.PublishParameters();
		}

		/// <summary>
		/// Blocks all instrument access until SetConnectedState, and shows the instrument-lost
		/// message.
		/// </summary>
		public void SetConnectionLostState() {
			mIHaveIoAccess = false;
			setStatus(STATUS_BV_LOST_CONNECTION);
		}

		/// <summary>
		/// Restores access and clears that message; the app stays disabled or enabled as it was.
		/// </summary>
		public void SetConnectedState() {
			mIHaveIoAccess = true;
			clearStatus(STATUS_BV_LOST_CONNECTION);
		}

		/// <summary>
		/// Re-enables the app, leaves front-panel mode and schedules InitData for the next read
		/// pass. Does nothing while access is missing.
		/// </summary>
		public void Enable() {
			if(!mIHaveIoAccess)
				return;

			_doInitData = true;
			mFrontPanelEnabled = false;
			mDisabled = false;
			dropIoMessageBox();
			plugin.PublishParameters();
		}

		/// <summary>
		/// Shows instrument I/O as enabled with no message; it does not publish, so callers publish
		/// afterwards.
		/// </summary>
		private void dropIoMessageBox() {
			InstIoEnabled.Value = true;
			InstIoMessage.Value = "";
		}
		#endregion
		/// <summary>
		/// Sets closing first so the reconnect loop and the callbacks stop, then closes the driver
		/// and any IO object and destroys the plugin. All three references are nulled, so a new
		/// connect and Init are needed afterwards.
		/// </summary>
		public void Close() {
			closing = true;
			if(driver != null) {
				driver.Close();
			}
			driver = null;
			if(scopeaddress is ScopeIoInterface) { ((ScopeIoInterface)scopeaddress).Close(); }
			scopeaddress = null;
			isScopeConnected = false;

			if(plugin != null) {
				plugin.Destroy();
			}
			plugin = null;
		}

		/// <summary>
		/// Console logger for Main; it ignores the level and skips null or empty messages.
		/// </summary>
		private static void consoleLog(int level, string message) {
			if(message != null && message.Length > 0)
				Console.WriteLine(message);
		}
	}
}
