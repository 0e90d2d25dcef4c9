using System;
using System.Collections.Generic;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.App.DemoScope
{
	/// <summary>
	/// Implements GUI support actions and properties that apply to all oscilloscopes.
	/// </summary>
	/// <remarks>
	/// This abstract class implements properties that all oscilloscopes have in common.
	/// An abstract base class is favorable over an interface for this purpose to reduce
	/// the amount of code that is needed to implement each driver.
	/// </remarks>
	public abstract class ScopeDriverInterface
	{
        #region Public Abstract Methods and Properties

        #region Channel Commands
        /// <summary>
        /// ReadChanData 
        /// </summary>
        public abstract void ReadChanData(int ch, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos);
                                   
        /// <summary>
        /// VoltPerDivision 
        /// </summary>
        public abstract float GetVoltPerDiv(int ch);

        /// <summary>
        /// VoltPerDivision 
        /// </summary>
        public abstract float SetVoltPerDiv(int ch, float perDiv);

        /// <summary>
        /// VoltOffset 
        /// </summary>
        public abstract float GetVoltOffset(int ch);

        /// <summary>
        /// VoltOffset 
        /// </summary>
        public abstract float SetVoltOffset(int ch, float offset);

        /// <summary>
        /// ProbeAttenutation 
        /// </summary>
        public abstract float GetProbeAttenuation(int ch);

        /// <summary>
        /// Channel display state 
        /// </summary>
        public abstract bool GetChannelState(int ch);

        /// <summary>
        /// Channel display state 
        /// </summary>
        public abstract bool SetChannelState(int ch, bool state);
        #endregion

        #region Local to Instrument Commands

        /// <summary>
        /// ScopeDriverFake returns an empty ArgMap and needs numChans of at least 4.
        /// </summary>
        public abstract ArgMap init(object addrIo, int numChans, Scope.Log log);

        public abstract void Close();

        public abstract void NewConnection(object addrIo);

        public abstract bool IsKeyPressed();

        public abstract string GetError();

        public abstract void SetActiveChannel(int ch);

        /// <summary>
        /// ScopeDriverFake's measurement methods read the record left by the latest call.
        /// </summary>
        public abstract void Digitize();

        /// <summary>
        /// ScopeDriverFake's Autoscale ends by calling Digitize, so a fresh record follows.
        /// </summary>
        public abstract void Autoscale();
        #endregion

        #region Timebase and Acquisition Params  
        /// <summary>
        /// TimePerRecord 
        /// </summary>
        public abstract double GetTimePerRecord();

        /// <summary>
        /// TimePerRecord 
        /// </summary>
        public abstract double SetTimePerRecord(double time);

        /// <summary>
        /// TimePerDivision 
        /// </summary>
        public abstract float GetTimePerDiv();

        /// <summary>
        /// TimePerDivision 
        /// </summary>
        public abstract float SetTimePerDiv(float propValue);

        /// <summary>
        /// StartTime 
        /// </summary>
        public abstract float GetStartTime();

        /// <summary>
        /// TimebaseReference 
        /// </summary>
        public abstract string GetTimebaseReference();

        /// <summary>
        /// TimebaseReference 
        /// </summary>
        public abstract string SetTimebaseReference(string timeRef);

        /// <summary>
        /// TimeMode 
        /// </summary>
        public abstract string GetTimeMode();

        /// <summary>
        /// TimeMode 
        /// </summary>
        public abstract void SetTimeMode(string propValue);

        /// <summary>
        /// AcquisitionMode
        /// </summary>
        public abstract void SetAcqMode(string propValue);

        /// <summary>
        /// Trigger Offset
        /// </summary>
        public abstract double GetTriggerOffset();

        /// <summary>
        /// Trigger Offset
        /// </summary>
        public abstract double SetTriggerOffset(double offset);

        /// <summary>
        /// Interpolation
        /// </summary>
        public abstract string GetInterpolation();

        /// <summary>
        /// Interpolation
        /// </summary>
        public abstract string SetInterpolation(string interp);

        /// <summary>
        /// AutomaticAcquisition
        /// </summary>
        public abstract string GetAcqAutoscale();

        /// <summary>
        /// AutomaticAcquisition
        /// </summary>
        public abstract string SetAcqAutoscale(string acqAuto);

        /// <summary>
        /// AcquisitionType
        /// </summary>
        public abstract string GetAcqType();

        /// <summary>
        /// AcquisitionType
        /// </summary>
        public abstract string SetAcqType(string acqType);

        /// <summary>
        /// Number of acquisition points
        /// </summary>
        public abstract int GetNumberOfPoints();

        /// <summary>
        /// Number of acquisition points
        /// </summary>
        public abstract int SetNumberOfPoints(int numPts);
        
        /// <summary>
        /// RecordLength 
        /// </summary>
        public abstract int GetRecordLength();
        #endregion

        #region Trigger Params
        /// <summary>
        /// Trigger Type 
        /// </summary>
        public abstract string SetTriggerType(string type);

        /// <summary>
        /// Trigger Source 
        /// </summary>
        public abstract string GetTriggerSource();

        /// <summary>
        /// Trigger Source 
        /// </summary>
        public abstract string SetTriggerSource(string src);

        /// <summary>
        /// Trigger Slope 
        /// </summary>
        public abstract string GetTriggerEdge();

        /// <summary>
        /// Trigger Slope 
        /// </summary>
        public abstract string SetTriggerEdge(string slope);

        /// <summary>
        /// Trigger Level (volts)
        /// </summary>
        public abstract float GetTriggerLevel();

        /// <summary>
        /// Trigger Level (volts)
        /// </summary>
        public abstract float SetTriggerLevel(float level);

        /// <summary>
        /// Trigger Sweep
        /// </summary>
        public abstract string GetTriggerSweep();

        /// <summary>
        /// Trigger Sweep
        /// </summary>
        public abstract void SetTriggerSweep(string level);
        #endregion

        #region Data View Control Params
        /// <summary>
        /// Set Waveforms 
        /// </summary>
        public abstract void SetWaveforms(int chan);
        #endregion//Data View Commands

        #region ScopeCommands
        public abstract bool ScopeState();

        public abstract void RunScope();
        #endregion

        #region Measurement Extensions
        /// <summary>
        /// Keys are display names; values are the short labels shown for them.
        /// </summary>
        public abstract System.Collections.Generic.Dictionary<string, string> GetMeasurmentNames();

        public abstract void ClearMeasure();

        public abstract String Measurments();
        #endregion

        #region Retired Actions
        #region Mesured Vars
        /// <summary>
        /// DGetVMax 
        /// </summary>
        public abstract void DGetVMax(string ch);

        /// <summary>
        /// DGetVMin 
        /// </summary>
        public abstract void DGetVMin(string ch);

        /// <summary>
        /// DGetVPP 
        /// </summary>
        public abstract void DGetVPP(string ch);

        /// <summary>
        /// DGetFrequency 
        /// </summary>
        public abstract void DGetFrequency(string ch);

        /// <summary>
        /// DGetRisetime 
        /// </summary>
        public abstract void DGetRisetime(string ch);

        /// <summary>
        /// DGetFalltime 
        /// </summary>
        public abstract void DGetFalltime(string ch);

        /// <summary>
        /// GetVMax 
        /// </summary>
        public abstract float GetVMax(string ch);

        /// <summary>
        /// GetVMin 
        /// </summary>
        public abstract float GetVMin(string ch);

        /// <summary>
        /// GetVPP 
        /// </summary>
        public abstract float GetVPP(string ch);

        /// <summary>
        /// GetFrequency 
        /// </summary>
        public abstract float GetFrequency(string ch);

        /// <summary>
        /// GetRisetime 
        /// </summary>
        public abstract float GetRisetime(string ch);

        /// <summary>
        /// GetFalltime 
        /// </summary>
        public abstract float GetFalltime(string ch);
        #endregion//Mesured Vars       
        #region Marker Data Extensions

        /// <summary>
        /// In ScopeDriverFake, source is the 1-based channel of the last measurement.
        /// </summary>
        public abstract double GetMarkerX1(out bool state, out string units, out int source);

        public abstract double GetMarkerX2(out bool state, out string units, out int source);

        public abstract double GetMarkerY1(out bool state, out string units, out int source);

        public abstract double GetMarkerY2(out bool state, out string units, out int source);
        #endregion Marker Data Extensions
        #endregion

        #region State Commands
        /// <summary>
        /// Save State
        /// </summary>
        public abstract void SaveState(string reg);

        /// <summary>
        /// Recall State
        /// </summary>
        public abstract bool RecallState(string reg);

        /// <summary>
        /// disp may come back null; ScopeDriverFake always returns null.
        /// </summary>
        public abstract void ScreenCapture(out byte[] disp);
        #endregion
        #endregion

        #region Utility methods

        /// <summary>
        /// These object overloads accept strings or boxed values. A double argument also binds
        /// here, because double has no implicit conversion to float.
        /// </summary>
        public float SetVoltPerDiv(int ch, object perDiv)
        {
            // InvariantCulture makes "0.5" parse the same whatever the device locale. A null
            // argument gives 0, and a non-numeric string throws FormatException.
            return SetVoltPerDiv(ch, Convert.ToSingle(perDiv, CultureInfo.InvariantCulture));
        }

        public float SetVoltOffset(int ch, object offset)
        {
            return SetVoltOffset(ch, Convert.ToSingle(offset, CultureInfo.InvariantCulture));
        }

        public bool SetChannelState(int ch, object state)
        {
            // Strings must read "True" or "False" in any case, and "1" throws FormatException. A
            // boxed number gives true when nonzero, and null gives false.
            return SetChannelState(ch, Convert.ToBoolean(state, CultureInfo.InvariantCulture));
        }
        #endregion
    }
}
