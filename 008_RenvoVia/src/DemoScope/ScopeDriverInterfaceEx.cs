/*
 * Wraps a ScopeDriverInterface so that instrument errors become log entries and fallback values
 * instead of exceptions. Nearly every method forwards to the wrapped driver inside a try. On
 * failure LogException logs the error and rethrows only communication timeouts, so callers still
 * see timeouts but otherwise get a default or the value they asked to set. A four-entry cache of
 * channel on/off states is kept by the channel-state methods, and the measurement methods use it
 * to restore a channel's state after measuring.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Log = Keysight.TelleTra.App.DemoScope.Scope.Log;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.TelleTra.App.DemoScope
{
    /// <summary>
    /// Holds no connection of its own: init, NewConnection and Close go straight to the wrapped
    /// driver with no catch, so their errors reach the caller.
    /// </summary>
    public class ScopeDriverInterfaceEx
    {

        /// <summary>
        /// Driver that does the instrument work; it is set once in the constructor and used by
        /// every method.
        /// </summary>
        private ScopeDriverInterface driver;
        /// <summary>
        /// Last known on/off state of channels 1 to 4, stored at index channel minus one. A channel
        /// number outside 1..4 throws IndexOutOfRangeException wherever the array is used. Entries
        /// start false until a channel is read or set.
        /// </summary>
        private bool[] _channelState = new bool[4];

        /// <summary>
        /// Logging callback that takes a level and a message; LogException and IsKeyPressed write
        /// through it.
        /// </summary>
        private Scope.Log log;


        /// <summary>
        /// Neither argument is checked, so a null logger only shows up at the first log call.
        /// </summary>
        public ScopeDriverInterfaceEx(ScopeDriverInterface baseDriver, Log logger)
        {
            driver = baseDriver;
            log = logger;
        }

        /// <summary>
        /// Writes the short message as a warning and the full exception text as debug output. The
        /// type is matched by its simple name, so any exception class named
        /// CommunicationTimeoutException, in any namespace, is rethrown to the caller of the
        /// wrapper method and skips that method's fallback return.
        /// </summary>
        private void LogException(Exception ex, String msg)
        {
            log(Scope.LOG_WARNING, msg + ": " + ex.Message);
            log(Scope.LOG_DEBUG, ex.ToString());
            if ("CommunicationTimeoutException".Equals(ex.GetType().Name))
            {
                throw ex;
            }
        }

        /// <summary>
        /// On a non-timeout failure, ChTrace and yRefPos keep whatever the driver wrote before it
        /// failed.
        /// </summary>
        public void ReadChanData(int ch, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos)
        {
            try
            {
                driver.ReadChanData(ch, ChTrace, yRefPos);
            }
            catch (Exception ex)
            {
                LogException(ex, "ReadChanData");
            }
        }

        public float GetVoltPerDiv(int ch)
        {
            try
            {
                // Returns 0 volts per division when the read fails with anything other than a
                // timeout.
                return driver.GetVoltPerDiv(ch);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetVoltPerDiv");
                return 0;
            }
        }

        public float SetVoltPerDiv(int ch, float perDiv)
        {
            try
            {
                // On failure the requested perDiv is returned, so the caller sees the setting as
                // though it had been applied.
                return driver.SetVoltPerDiv(ch, perDiv);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetVoltPerDiv");
            }

            return perDiv;
        }

        /// <summary>
        /// Converts perDiv to float only to have a fallback number; the original object, not the
        /// float, is what goes to the driver. For example, the string "0.5" gives 0.5f, which is
        /// returned if the driver call fails. If the conversion itself fails, data stays 0 and 0 is
        /// returned.
        /// </summary>
        public float SetVoltPerDiv(int ch, Object perDiv)
        {
            float data = 0;

            try
            {
                data = Convert.ToSingle(perDiv, CultureInfo.InvariantCulture);
                return driver.SetVoltPerDiv(ch, perDiv);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetVoltPerDiv");
            }

            return data;
        }

        public float GetVoltOffset(int ch)
        {
            try
            {
                return driver.GetVoltOffset(ch);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetVoltOffset");
                return 0;
            }
        }

        public float SetVoltOffset(int ch, float offset)
        {
            try
            {
                // Returns the offset the driver reports; the requested offset is echoed only on
                // failure.
                return driver.SetVoltOffset(ch, offset);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetVoltOffset");
            }

            return offset;
        }

        public float GetProbeAttenuation(int ch)
        {
            try
            {
                return driver.GetProbeAttenuation(ch);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetProbeAttenuation");
                // Falls back to 1, not to 0 as the other numeric getters do.
                return 1;
            }
        }

        /// <summary>
        /// Converts and falls back the same way as SetVoltPerDiv(int, Object), and passes the
        /// original object to the driver.
        /// </summary>
        public float SetVoltOffset(int ch, Object offset)
        {
            float data = 0;

            try
            {
                data = Convert.ToSingle(offset, CultureInfo.InvariantCulture);
                return driver.SetVoltOffset(ch, offset);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetVoltOffset");
            }
            return data;
        }

        /// <summary>
        /// Reads only the cache, with no instrument traffic; the value is whatever the last Get or
        /// Set call stored, or false if there was none.
        /// </summary>
        public bool ChannelState(int ch)
        {
            return _channelState[ch - 1];
        }

        /// <summary>
        /// Queries the instrument and refreshes the cache. There is no try here, so every driver
        /// exception reaches the caller, not just timeouts; the measurement methods call this
        /// inside their own try.
        /// </summary>
        public bool GetChannelState(int ch)
        {
            _channelState[ch - 1] = driver.GetChannelState(ch);
            return _channelState[ch - 1];
        }
        
        public bool SetChannelState(int ch, bool state)
        {
            try
            {
                // Calls SetWaveforms for the channel before changing its state.
                driver.SetWaveforms(ch);
                // Caches the state the driver reports rather than the requested one. On a
                // non-timeout failure the cache is unchanged and its previous value is returned
                // below.
                _channelState[ch - 1] = driver.SetChannelState(ch, state);
                return _channelState[ch - 1];
            }
            catch (Exception ex)
            {
                LogException(ex, "SetChannelState");
            }

            return _channelState[ch - 1];
        }

        public bool SetChannelState(int ch, Object state)
        {
            // The conversion sits before the try, so a value that Convert.ToBoolean cannot read
            // throws to the caller.
            bool data = Convert.ToBoolean(state, CultureInfo.InvariantCulture);
            try
            {
                // The cache takes the requested value before the driver call, so it holds the
                // request even if the driver then fails and the request is returned. Unlike the
                // bool overload, this one does not call SetWaveforms.
                _channelState[ch - 1] = data;
                return driver.SetChannelState(ch, data);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetChannelState");
            }
            return data;
        }

        public ArgMap init(Object addrIo, int numChans, Log log)
        {
            // The log passed here goes to the driver, not to the logger held by this wrapper.
            return driver.init(addrIo, numChans, log);
        }

        public void Close()
        {
            // No catch, so errors from closing reach the caller.
            driver.Close();
        }

        public void NewConnection(String addr)
        {
            // No catch, so errors from reconnecting reach the caller.
            driver.NewConnection(addr);
        }

        public bool IsKeyPressed()
        {
            bool data;
            
            try
            {
                data = driver.IsKeyPressed();
                // Every successful read also writes an empty info entry to the log.
                log(Scope.LOG_INFO,"");
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "IsKeyPressed");
                // A timeout is already rethrown inside LogException, so only other exceptions
                // reach this throw; either way the caller sees every failure.
                throw ex;
            }
        }

        public String GetError()
        {
            try
            {
                return driver.GetError();
            }
            catch (Exception ex)
            {
                LogException(ex, "ERR?");
            }

            // Returned in place of the instrument's error text when the read fails.
            return "Error reading errors";
        }

        public void SetActiveChannel(int ch)
        {
            try
            {
                // Methods that return nothing, like this one, leave only the log entries as a
                // trace of a non-timeout failure.
                driver.SetActiveChannel(ch);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetActiveChannel");
            }
        }

        public void Digitize()
        {
            try
            {
                driver.Digitize();
            }
            catch (Exception ex)
            {
                LogException(ex, "Digitize");
            }
        }

        public void Autoscale()
        {
            try
            {
                driver.Autoscale();
            }
            catch (Exception ex)
            {
                LogException(ex, "Autoscale");
            }
        }


        public double GetTimePerRecord()
        {
            try
            {
                // Returns 0 on failure, the same fallback as GetTimePerDiv and GetStartTime.
                return driver.GetTimePerRecord();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTimePerRecord");
            }
            return 0;
        }

        public double SetTimePerRecord(double time)
        {
            try
            {
                // Time setters return what the driver returns and echo the request only on
                // failure.
                return driver.SetTimePerRecord(time);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTimePerRecord");
                return time;
            }
        }

        public float GetTimePerDiv()
        {
            try
            {
                return driver.GetTimePerDiv();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTimePerDiv");
                return 0;
            }
        }

        public float SetTimePerDiv(float propValue)
        {
            try
            {
                return driver.SetTimePerDiv(propValue);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTimePerDiv");
                return propValue;
            }
        }

        public float GetStartTime()
        {
            try
            {
                return driver.GetStartTime();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetStartTime");
                return 0;
            }
        }

        public String GetTimebaseReference()
        {
            try
            {
                return driver.GetTimebaseReference();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTimebaseReference");
            }

            // Empty string on failure.
            return "";
        }

        public String SetTimebaseReference(String timeRef)
        {
            try
            {
                return driver.SetTimebaseReference(timeRef);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTimebaseReference");
            }

            return timeRef;
        }

        public String GetTimeMode()
        {
            try
            {
                return driver.GetTimeMode();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTimeMode");
                // Falls back to "MAIN" when the mode cannot be read.
                return "MAIN";
            }
        }

        public void SetTimeMode(String propValue)
        {
            try
            {
                driver.SetTimeMode(propValue);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTimeMode");
            }
        }


        public void SetAcqMode(String propValue)
        {
            try
            {
                driver.SetAcqMode(propValue);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetAcqMode");
            }
        }

        /// <summary>
        /// Returns 0 on failure, while SetTriggerOffset echoes the requested offset.
        /// </summary>
        public double GetTriggerOffset()
        {
            try
            {
                return driver.GetTriggerOffset();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTriggerOffset");
            }

            return 0;
        }

        public double SetTriggerOffset(double offset)
        {
            try
            {
                return driver.SetTriggerOffset(offset);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerOffset");
            }

            return offset;
        }

        public String GetInterpolation()
        {
            try
            {
                return driver.GetInterpolation();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetInterpolation");
            }

            // Falls back to "None" on failure.
            return "None";
        }

        public String SetInterpolation(String interp)
        {
            try
            {
                return driver.SetInterpolation(interp);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetInterpolation");
            }

            return interp;
        }

        // get & set acquisition autoscale
        public String GetAcqAutoscale()
        {
            try
            {
                return driver.GetAcqAutoscale();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetAcqAutoscale");
            }
            // Falls back to the upper-case "NORM".
            return "NORM";
        }

        public String SetAcqAutoscale(String acqAuto)
        {
            try
            {
                return driver.SetAcqAutoscale(acqAuto);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetAcqAutoscale");
            }

            return acqAuto;
        }

        public String GetAcqType()
        {
            try
            {
                return driver.GetAcqType();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetAcqType");
            }

            // Falls back to the lower-case "normal", unlike the "NORM" of GetAcqAutoscale.
            return "normal";
        }

        public String SetAcqType(String acqType)
        {
            try
            {
                return driver.SetAcqType(acqType);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetAcqType");
            }

            return acqType;
        }

        public int GetNumberOfPoints()
        {
            try
            {
                return driver.GetNumberOfPoints();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetNumberOfPoints");
            }

            // 0 points on failure.
            return 0;
        }

        public int SetNumberOfPoints(int numPts)
        {
            try
            {
                return driver.SetNumberOfPoints(numPts);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetNumberOfPoints");
            }

            return numPts;
        }

        // read length of trace data
        public int GetRecordLength()
        {
            try
            {
                return driver.GetRecordLength();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetRecordLength");
            }
            // 0 on failure, so a caller sizing a buffer from this gets an empty one.
            return 0;
        }

        public String SetTriggerType(String type)
        {
            try
            {
                return driver.SetTriggerType(type);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerType");
            }
            return type;
        }

        public String GetTriggerSource()
        {
            try
            {
                return driver.GetTriggerSource();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTriggerSource");
                // Falls back to a fixed channel-one source name.
                return "Channle1";
            }
        }

        public String SetTriggerSource(String src)
        {
            try
            {
                return driver.SetTriggerSource(src);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerSource");
            }
            return src;
        }

        public String GetTriggerEdge()
        {
            try
            {
                return driver.GetTriggerEdge();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTriggerEdge");
                // Falls back to "Positive".
                return "Positive";
            }
        }

        public String SetTriggerEdge(String slope)
        {
            try
            {
                return driver.SetTriggerEdge(slope);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerEdge");
            }
            return slope;
        }

        public float GetTriggerLevel()
        {
            try
            {
                return driver.GetTriggerLevel();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTriggerLevel");
                return 0;
            }
        }

        public float SetTriggerLevel(float level)
        {
            try
            {
                return driver.SetTriggerLevel(level);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerLevel");
            }
            return level;
        }

        public String GetTriggerSweep()
        {
            try
            {
                return driver.GetTriggerSweep();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetTriggerSweep");
            }
            // Empty string on failure.
            return "";
        }

        public void SetTriggerSweep(String level)
        {

            try
            {
                driver.SetTriggerSweep(level);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetTriggerSweep");
            }
        }

        /// <summary>
        /// Also called by SetChannelState(int, bool) before each state change.
        /// </summary>
        public void SetWaveforms(int chan)
        {
            try
            {
                driver.SetWaveforms(chan);
            }
            catch (Exception ex)
            {
                LogException(ex, "SetWaveforms");
            }
        }

        public bool ScopeState()
        {
            try
            {
                return driver.ScopeState();
            }
            catch (Exception ex)
            {
                LogException(ex, "ScopeState");
            }
            // Reports false when the state cannot be read.
            return false;
        }

        public void RunScope()
        {
            try
            {
                driver.RunScope();
            }
            catch (Exception ex)
            {
                LogException(ex, "RunScope");
            }
        }

        public Dictionary<String, String> GetMeasurementNames()
        {

            try
            {
                // Forwards to the driver's GetMeasurmentNames. The method returns null on failure,
                // so callers must check for null before enumerating.
                return driver.GetMeasurmentNames();
            }
            catch (Exception ex)
            {
                LogException(ex, "GetMeasurementNames");
            }

            return null;
        }

        public void ClearMeasure()
        {
            try
            {

                driver.ClearMeasure();
            }
            catch (Exception ex)
            {
                LogException(ex, "ClearMeasure");
            }
        }

        public String Measurments()
        {
            try
            {
                return driver.Measurments();
            }
            catch (Exception ex)
            {
                LogException(ex, "Measurments");
            }

            // Null on failure, unlike the empty-string fallbacks of the other string getters.
            return null;
        }

        /// <summary>
        /// The channel number is the eighth character of ch, parsed as an integer: for "Channel2",
        /// Substring(7, 1) gives "2", which is channel 2. A shorter string or a non-digit there
        /// fails inside the try and is only logged.
        /// </summary>
        public void DGetVMax(String ch)
        {
            bool state;

            try
            {
                // Reads the current state first so it can be written back after the measurement.
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetVMax(ch);
                // Restores through SetChannelState(int, bool), which also calls SetWaveforms. If
                // the measurement throws, this restore is skipped and the channel keeps whatever
                // state the measurement left.
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetVMax");
            }
        }

        /// <summary>
        /// Same parse, read, measure and restore sequence as DGetVMax.
        /// </summary>
        public void DGetVMin(String ch)
        {
            bool state;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetVMin(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetVMin");
            }
        }

        /// <summary>
        /// Same parse, read, measure and restore sequence as DGetVMax.
        /// </summary>
        public void DGetVPP(String ch)
        {
            bool state;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetVPP(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetVPP");
            }
        }

        /// <summary>
        /// Same parse, read, measure and restore sequence as DGetVMax.
        /// </summary>
        public void DGetFrequency(String ch)
        {
            bool state;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetFrequency(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetFrequency");
            }
        }

        /// <summary>
        /// Same parse, read, measure and restore sequence as DGetVMax.
        /// </summary>
        public void DGetRisetime(String ch)
        {
            bool state;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetRisetime(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetRisetime");
            }
        }

        /// <summary>
        /// Same parse, read, measure and restore sequence as DGetVMax.
        /// </summary>
        public void DGetFalltime(String ch)
        {
            bool state;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                driver.DGetFalltime(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
            }
            catch (Exception ex)
            {
                LogException(ex, "DGetFalltime");
            }
        }

        /// <summary>
        /// Returns the measured value only after the channel state is restored. A non-timeout
        /// failure while restoring is caught and logged inside SetChannelState, and the value is
        /// still returned. A failure while parsing, reading or measuring gives 0.
        /// </summary>
        public float GetVMax(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetVMax(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "GetVMax");
            }

            return 0.0f;
        }

        /// <summary>
        /// Same sequence and fallback as GetVMax.
        /// </summary>
        public float GetVMin(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetVMin(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "GetVMin");
            }
            return 0;
        }


        /// <summary>
        /// Same sequence and fallback as GetVMax.
        /// </summary>
        public float GetVPP(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetVPP(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "GetVPP");
            }

            return 0;
        }

        /// <summary>
        /// Same sequence and fallback as GetVMax.
        /// </summary>
        public float GetFrequency(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetFrequency(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;

            }
            catch (Exception ex)
            {
                LogException(ex, "GetFrequency");
            }

            return 0;
        }

        /// <summary>
        /// Same sequence and fallback as GetVMax.
        /// </summary>
        public float GetRisetime(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetRisetime(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "GetRisetime");
            }
            return 0;
        }

        /// <summary>
        /// Same sequence and fallback as GetVMax.
        /// </summary>
        public float GetFalltime(String ch)
        {
            bool state;
            float data;

            try
            {
                state = GetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture));
                data = driver.GetFalltime(ch);
                SetChannelState(Convert.ToInt32(ch.Substring(7, 1), CultureInfo.InvariantCulture), state);
                return data;
            }
            catch (Exception ex)
            {
                LogException(ex, "GetFalltime");
            }
            return 0;
        }

        /// <summary>
        /// Out parameters must be assigned on every path, so the catch fills them with defaults:
        /// marker off, units "s" and source 0, and the method returns 0.
        /// </summary>
        public double GetMarkerX1(out bool state, out String units, out int source)
        {
            try
            {
                return driver.GetMarkerX1(out state, out units, out source);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetMarkerX1");
                state = false;
                units = "s";
                source = 0;
            }

            return 0;
        }

        /// <summary>
        /// Same defaults as GetMarkerX1.
        /// </summary>
        public double GetMarkerX2(out bool state, out String units, out int source)
        {
            try
            {
                return driver.GetMarkerX2(out state, out units, out source);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetMarkerX2");
                state = false;
                units = "s";
                source = 0;
            }

            return 0;
        }

        /// <summary>
        /// Same as GetMarkerX1, except that the default units are "V".
        /// </summary>
        public double GetMarkerY1(out bool state, out String units, out int source)
        {
            try
            {
                return driver.GetMarkerY1(out state, out units, out source);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetMarkerY1");
                state = false;
                units = "V";
                source = 0;
            }

            return 0;
        }

        /// <summary>
        /// Same defaults as GetMarkerY1.
        /// </summary>
        public double GetMarkerY2(out bool state, out String units, out int source)
        {
            try
            {
                return driver.GetMarkerY2(out state, out units, out source);
            }
            catch (Exception ex)
            {
                LogException(ex, "GetMarkerY2");
                state = false;
                units = "V";
                source = 0;
            }

            return 0;
        }

        public void SaveState(String reg)
        {
            try
            {
                // The register name is passed to the driver unchanged.
                driver.SaveState(reg);
            }
            catch (Exception ex)
            {
                LogException(ex, "SaveState");
            }
        }

        public bool RecallState(String reg)
        {
            try
            {
                return driver.RecallState(reg);
            }
            catch (Exception ex)
            {
                LogException(ex, "RecallState");
            }

            // False when the recall fails with anything other than a timeout.
            return false;
        }

        public void ScreenCapture(out byte[] disp)
        {
            try
            {
                driver.ScreenCapture(out disp);
            }
            catch (Exception ex)
            {
                LogException(ex, "ScreenCapture");
                // On failure disp is an empty array rather than null, so callers can read its
                // Length without a null check.
                disp = new byte[0];
            }
        }
    }
}
