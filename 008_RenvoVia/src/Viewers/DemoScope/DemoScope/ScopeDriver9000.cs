using System;
using System.Collections.Generic;
using System.Globalization;
using Agilent.CommandExpert.ScpiNet.ZensaVel;
using Keysight.CommunicationsFabric.Instrument;
using Log = Keysight.TelleTra.App.DemoScope.Scope.Log;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.App.DemoScope
{
    /// <summary>
    /// Scope driver for 9000-series oscilloscopes, built on NorviBex SCPI calls. Every method
    /// except init and NewConnection expects a live connection in scope.
    /// </summary>
    public class ScopeDriver9000 : ScopeDriverInterface
    {
        private NorviBex scope;
        private Log log;
        private bool debug = false;                // prints details for logging and debugging purposes
        /// <summary>
        /// Written by ReadChanData from the scope's point count, then passed on by Autoscale.
        /// </summary>
        private int points = 1000;
        private sbyte[] binary_block_data;         // converted and formatted raw trace
        private float[][] ChTraceArr;              // the array of traces to be manipulated by the app
        /// <summary>
        /// Cached origin of the last trace. ReadChanData and GetStartTime overwrite it.
        /// </summary>
        private float startTime;                   // the elapsed time of the first sample from the trigger


        //timeouts will be set if we encounter bursty call block timeouts on the 9000
        private const int CONNECTION_TIMEOUT_9000 = 15000;
        private const int DEFAULT_TIMEOUT_9000 = 10000;
        private const int SCREEN_CAPTURE_TIMEOUT_9000 = 10000;

        /*
         * This dictionary is used to convert the caption on the screen to an argument understandable by this class.
         * This approach allows the user to enter the strings on the screen.
         * 
         * To add a new measurment, create the mapping so an argument can be resolved from the screen caption.
         *
         * Mapping for the 9000A
         */
        Dictionary<String, String> measNameConvert = new Dictionary<String, String> {
            {"V max(1)", "Max(1)"}, 
            {"V min(1)","Min(1)"},
            {"Fall time(1)","Fall(1)"},
            {"Frequency(1)","Freq(1)"},
            {"V p-p(1)","Pk-Pk(1)"},
            {"Rise time(1)","Rise(1)"},
            {"V max(2)","Max(2)"}, 
            {"V min(2)","Min(2)"},
            {"Fall time(2)","Fall(2)"},
            {"Frequency(2)","Freq(2)"},
            {"V p-p(2)","Pk-Pk(2)"},
            {"Rise time(2)","Rise(2)"},
            {"V max(3)","Max(3)"}, 
            {"V min(3)","Min(3)"},
            {"Fall time(3)","Fall(3)"},
            {"Frequency(3)","Freq(3)"},
            {"V p-p(3)","Pk-Pk(3)"},
            {"Rise time(3)","Rise(3)"},
            {"V max(4)","Max(4)"}, 
            {"V min(4)","Min(4)"},
            {"Fall time(4)","Fall(4)"},
            {"Frequency(4)","Freq(4)"},
            {"V p-p(4)","Pk-Pk(4)"},
            {"Rise time(4)","Rise(4)"}
        };

        // constants
        private const int ANALOG_POINTS_COUNT = 2000;

        /// <summary>
        /// This function initializes the connection with the driver (scope).
        /// Parameters NumChannels and for all the channels are set here.
        /// </summary>
        /// <parameter Name="addrIo">Address of the scope</parameter>
        /// <parameter Name="numChannels">Number of channels</parameter> 
        /// <parameter Name="log">log of the scope</parameter>
        /// <returns>The initialized parameters for the driver</returns>
        public override ArgMap init(object addrIo, int numChannels, Log log)
        {
            this.log = log;

            // Initialize the parameters argMap. These parameters are not used here right now.
            ArgMap parameters = new ArgMap();

            // init variables
            //
            ChTraceArr = new float[numChannels][];
            // Each channel gets a one-element placeholder, so ChTraceArr entries are never null
            // before the first ReadChanData.
            for (int ch = 0; ch < numChannels; ch++)
            {
                ChTraceArr[ch] = new float[1];
            }

            //Initialize the scope connection
            NewConnection(addrIo);    

            return parameters;
        }

        /// <summary>
        /// Closes the scope driver
        /// </summary>
        public override void Close()
        {

            // Close can be called more than once: after the first call scope is null and later
            // calls do nothing.
            if (scope != null)
            {
                ((IDisposable)scope).Dispose();
                scope = null;
            }
        }

        /// <summary>
        /// Starts a new Connection to the driver (scope).
        /// </summary>
        /// <parameter Name="addrIo">Address of the scope</parameter> 
        public override void NewConnection(object addrIo)
        {
            // addrIo must be either a string address or a ScopeIoInterface. Anything else throws
            // InvalidCastException at the cast below.
            scope = null;
            if (addrIo is string)
            {
                scope = new NorviBex((string)addrIo, CONNECTION_TIMEOUT_9000);
            }
            else
            {
                ScopeIoInterface scopeIoInterface = (ScopeIoInterface)addrIo;
                // With a ScopeIoInterface, every command and query goes through its SendMessage
                // and SendAndReceiveMessage delegates instead of a direct connection.
                scope = new NorviBex(new NorviBex.CommandType(scopeIoInterface.SendMessage),
                                    new NorviBex.QueryType(scopeIoInterface.SendAndReceiveMessage));
            }
            // Applies to both connection kinds. ScreenCapture and Autoscale change this timeout
            // later.
            scope.Transport.DefaultTimeout.Set(DEFAULT_TIMEOUT_9000);
            // Automatic error querying is switched off, so errors wait in the instrument queue
            // until GetError reads them. ReadChanData relies on this to check the preamble query.
            scope.Transport.ErrorQueryBehavior.Set("None");
        }

        /// <summary>
        /// Checks to see if a key has been pressed. Queries the status register to see if a certain bit has been set or not
        /// </summary>
        /// <returns>True, if a key has been pressed</returns>
        public override bool IsKeyPressed()
        {
            int result = 0;
            scope.SCPI.ESR.Query(out result);
            // Bit 6 (value 64) of the IEEE 488.2 Standard Event Status Register is the
            // user-request bit. Reading *ESR? clears the register, so a second call returns false
            // until another key press.
            return (result & 0x40) == 0x40;
        }

        /// <summary>
        /// queries the error queque a single time
        /// </summary>
        /// <returns>error message from the queue, or "No error"</returns>
        public override string GetError()
        {
            string result;
            // Reads and removes one entry from the error queue. Several pending errors need
            // several calls.
            scope.SCPI.SYSTem.ERRor.Query("STRing", out result);
            return result;
        }

        /// <summary>
        /// Run the scope.
        /// </summary>
        public override void RunScope()
        {
            scope.SCPI.RUN.Command();
        }

        /// <summary>
        /// Always reports false; the scope is never asked for its state.
        /// </summary>
        public override bool ScopeState()
        {
            return false;
        }
        
        /// <summary>
        /// Save the current state in a register.
        /// </summary>
        /// <param name="reg">Register where the state is stored.</param>
        public override void SaveState(string reg)
        {
            // reg must parse as an Int16 in invariant culture. Otherwise FormatException or
            // OverflowException reaches the caller.
            scope.SCPI.SAV.Command(Convert.ToInt16(reg, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Recall the scope state frmo a register,
        /// </summary>
        /// <param name="reg">The register where the state is stored.</param>
        public override bool RecallState(string reg)
        {
            bool res = true;
            // Any failure, including a reg that does not parse, is reported as false instead of
            // being thrown.
            try
            {
                scope.SCPI.RCL.Command(Convert.ToInt16(reg, CultureInfo.InvariantCulture));
            }
            catch
            {
                res = false;
            }
            return res;
        }

        // ---------------- Data ------------------- //

        /// <summary>
        /// Captures the screen of the scope in png format..
        /// </summary>
        /// <param name="screen">The screen byte array.</param>
        public override void ScreenCapture(out byte[] screen)
        {
            screen = null;
            int timeout = scope.Transport.DefaultTimeout.Get();
            // The default timeout is raised only for the PNG transfer. It is read first so it can
            // be set back afterwards.
            scope.Transport.DefaultTimeout.Set(SCREEN_CAPTURE_TIMEOUT_9000);
            scope.SCPI.DISPlay.DATA.Query("PNG", "SCReen", true, "NORMal", out screen);
            scope.Transport.DefaultTimeout.Set(timeout);
        }

        /// <summary>
        /// Sets up waveform
        /// </summary>
        /// <param name="chan">channel</param>
        public override void SetWaveforms(int chan)
        {
            string originalBatchType = "None";

            // sets waveforms for use in scope
            try
            {
                originalBatchType = scope.Transport.CommandBatching.Get();
                // Batching queues the three waveform commands and sends them together at
                // SendBatchedCommands. The caller's batching mode is put back whether or not
                // sending succeeds.
                scope.Transport.CommandBatching.Set("BatchAndReduce");
                // The channel number becomes the source name, so 2 gives "Channel2".
                scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(chan, CultureInfo.InvariantCulture));

                scope.SCPI.WAVeform.FORMat.Command("BYTE");
                scope.SCPI.WAVeform.STReaming.Command(false);

                scope.Transport.SendBatchedCommands.Invoke();

                scope.Transport.CommandBatching.Set(originalBatchType);
            }
            catch (Exception ex)
            {
                // Restores the batching mode before rethrowing, so a failure does not leave later
                // commands queued.
                scope.Transport.CommandBatching.Set(originalBatchType);
                throw ex;
            }

        }

        /// <summary>
        /// Digitize raw scope data
        /// </summary>
        public override void Digitize()
        {
            // The cast selects the string-array overload, so no source list is sent with DIGitize.
            scope.SCPI.DIGitize.Command((string[])null);
        }

        /// <summary>
        /// Reads the channel data from the scope. Wave and WaveSetup are mutable and need to be re-assigned after use.
        /// Times and amplitudes are calculated in this function.
        /// </summary>
        /// <param name="channel">  Channel number.</param>
        /// <param name="ChTrace">  Vertical Amplitude.</param>
        /// <param name="yRefPos">  Reference Level as a verticle percent of the grid</param>
        public override void ReadChanData(int channel, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos)
        {
            string queryResponce;
            String[] values = null;
            double tSampleInterval;
            double StartTime;
            double vUnitScale;
            int yRef;
            double vOffset;
            float[] trace;
            bool valueClipped;

            // select the channel as the waveform source
            scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(channel, CultureInfo.InvariantCulture));

            // get number of active points
            scope.SCPI.WAVeform.POINts.Query(out points);

            // get waveform preable
            if (points > 0)
            {
                scope.SCPI.WAVeform.PREamble.Query(out queryResponce);
                // GetError pops exactly one entry from the instrument's error queue. An error left
                // over from an earlier command will also fail this check, and then the trace is
                // treated as empty.
                if (GetError().Contains("No error")) // if error retrive instead.
                {
                    values = queryResponce.Split(',');

                    // sometimes the value comes back with an E-XXX string, which requires the Double.TryParse  method instead of Int.TryParse
                    double tempValue;
                    // values[2] holds the preamble's point count. It is tried as an int first and
                    // then as a double, so an exponent form such as "2.0E+3" still gives 2000. A
                    // reply that parses as neither gives zero points.
                    if (!int.TryParse(values[2], out points))
                    {
                        if (double.TryParse(values[2], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out tempValue))
                        {
                            points = (int)tempValue;
                        }
                        else // no points are available, so clear everything.
                        {
                            points = 0;
                        }
                    }
                }
                else
                {
                    points = 0;
                }
            }

            // values is always non-null here: points can only stay above zero after the preamble
            // was read and split. Counts of 100000 or more are treated like no data.
            if (points > 0 && points < 100000)
            {
                // The samples are decoded as signed bytes. This depends on SetWaveforms having set
                // the waveform format to BYTE, because this method does not set the format itself.
                scope.SCPI.WAVeform.DATA.QueryByte(null, null, out binary_block_data);

                // Timing and Scale Value
                tSampleInterval = double.Parse(values[4], NumberStyles.Float, CultureInfo.InvariantCulture); // values[4] = xincrement
                StartTime = double.Parse(values[5], NumberStyles.Float, CultureInfo.InvariantCulture);       // values[5] = xorigin
                int xref = Convert.ToInt32(double.Parse(values[6], NumberStyles.Float, CultureInfo.InvariantCulture));     // value[6] = xreference;
                vUnitScale = double.Parse(values[7], NumberStyles.Float, CultureInfo.InvariantCulture);   // value[7] = yincrement;
                vOffset = double.Parse(values[8], NumberStyles.Float, CultureInfo.InvariantCulture);     // value[8] = yorigin;
                yRef = Convert.ToInt32(double.Parse(values[9], NumberStyles.Float, CultureInfo.InvariantCulture));      // value[9] = yreference;

                // Reference level as a fraction of the grid height, assuming 8 vertical divisions
                // with 0.5 at the centre. For example, an offset of 1 V at 0.5 V/div gives 0.5 - 1
                // / (8 * 0.5) = 0.25. This costs two more scope queries for every trace read.
                yRefPos.Value = (float)(0.5 - GetVoltOffset(channel) / (8f * GetVoltPerDiv(channel)));

                // The trace length follows the number of bytes actually received, not the point
                // count from the preamble.
                trace = new float[binary_block_data.Length];
                // Channels are numbered from 1. A channel above the numChannels given to init
                // throws IndexOutOfRangeException here.
                ChTraceArr[channel - 1] = trace;
                valueClipped = false;

                for (int i = 0; i < binary_block_data.Length; i++)
                {
                    sbyte value = binary_block_data[i];
                    // The trace is flagged as clipped if any single sample is 120 or more, or
                    // exactly -128. One such sample flags the whole trace.
                    valueClipped = valueClipped || value >= 120 || value == -128;
                    // Raw byte to volts: (value - yreference) * yincrement + yorigin. For example,
                    // with value 50, yreference 0, yincrement 0.01 and yorigin 0.2, the sample is
                    // 0.7 V.
                    trace[i] = Convert.ToSingle((value - yRef) * vUnitScale + vOffset);
                }
                startTime = Convert.ToSingle(StartTime);
                ChTrace.SetXMetadata("start", (object)startTime);
                ChTrace.SetXMetadata("delta", (object)Convert.ToSingle(tSampleInterval));
            }
            else
            {
                // With no usable data, the start, delta and trace are all null and the trace is
                // not marked as clipped.
                ChTrace.SetXMetadata("start", null);
                ChTrace.SetXMetadata("delta", null);
                valueClipped = false;
                trace = null;
            }
            ChTrace.SetYMetadata("valueClipped", valueClipped);
            ChTrace.Value = trace;
        }

        /// <summary>
        /// Get the voltage scale for the selected channel.
        /// </summary>
        /// <param name="channel">The channel whose voltage scale needs to be read.</param>
        /// <returns>The voltage scaling on the y-axis.</returns>
        public override Single GetVoltPerDiv(int channel)
        {
            Double voltPerDiv = 0.0;
            scope.SCPI.CHANnel.SCALe.Query((uint)channel, out voltPerDiv);
            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(voltPerDiv, CultureInfo.InvariantCulture));
            }
            return (float)voltPerDiv;
        }

        /// <summary>
        /// Set the voltage scale for a selected channel.
        /// </summary>
        /// <param name="channel">Channel whose voltage scale needs to be set</param>
        /// <param name="propValue">The new voltage scale</param>
        /// <returns>The voltage scale</returns>
        public override float SetVoltPerDiv(int channel, float propValue)
        {
            double voltPerDiv = propValue;
            scope.SCPI.CHANnel.SCALe.Command((uint)channel, voltPerDiv);
            if (debug)
            {
                Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(voltPerDiv, CultureInfo.InvariantCulture));
            }
            return (float)voltPerDiv;
        }

        /// <summary>
        /// Get the voltage offset for the selected channel.
        /// </summary>
        /// <param name="channel">The channel whose voltage offset needs to be read.</param>
        /// <returns>The voltage offset on the y-axis.</returns>
        public override Single GetVoltOffset(int channel)
        {
            Double voltOffset = 0.0;
            scope.SCPI.CHANnel.OFFSet.Query((uint)channel, out voltOffset);
            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(voltOffset, CultureInfo.InvariantCulture));
            }
            return (float)voltOffset;
        }

        /// <summary>
        /// Set the voltage offset for a selected channel.
        /// </summary>
        /// <param name="channel">Channel whose voltage offset needs to be set</param>
        /// <param name="res">The new voltage offset</param>
        /// <returns>The voltage offset</returns>
        public override float SetVoltOffset(int channel, float res)
        {
            scope.SCPI.CHANnel.DISPlay.OFFSet.Command((uint)channel, res);
            if (debug)
            {
                Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return (float)res;
        }

        public override Single GetProbeAttenuation(int ch)
        {
            double attenuation = 1;
            string units;
            scope.SCPI.CHANnel.PROBe.Query(ch, out attenuation, out units);
            if (units.ToLower().StartsWith("d"))
            {
                // A probe given in decibels is turned into a ratio: 20 dB gives 10^(20/20) = 10.
                // The units check ignores case and only looks at the first letter.
                attenuation = Math.Pow(10, attenuation / 20);
            }
            return Convert.ToSingle(attenuation);
        }

        /// <summary>
        /// Get the channel state.
        /// </summary>
        /// <param name="channel">The channel whose state is needed.</param>
        /// <returns>True, if the channel is on.</returns>
        public override Boolean GetChannelState(int channel)
        {
            int innerState = 0;
            scope.SCPI.CHANnel.DISPlay.Query((uint)channel, out innerState);
            // Any non-zero display state counts as on.
            return Convert.ToBoolean(innerState);
        }

        /// <summary>
        /// Set the channel on or off.
        /// </summary>
        /// <param name="channel">The channel whose state needs to be set.</param>
        /// <param name="res">The channel state (on or off)</param>
        /// <returns>The state of the channel</returns>
        public override Boolean SetChannelState(int channel, Boolean res)
        {
            scope.SCPI.CHANnel.DISPlay.Command((uint)channel, res);
            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " State:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return res;
        }

        /// <summary>
        /// Sets the active Channel. The scope reports on the active channel    
        /// </summary>
        /// <param name="ch">Channel number</param>
        public override void SetActiveChannel(int ch)
        {
            scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(ch, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Get the time interval for one record of scope data.
        /// </summary>
        /// <returns>The time interval.</returns>
        public override Double GetTimePerRecord()
        {
            Double timePerRecord = 0.0;
            scope.SCPI.TIMebase.RANGe.Query(out timePerRecord);
            if (debug)
            {
                Console.WriteLine("GET time per record:\t\t" + Convert.ToString(timePerRecord, CultureInfo.InvariantCulture));
            }
            return timePerRecord;
        }

        /// <summary>
        /// Set the time interval for a record of scope data.
        /// </summary>
        /// <param name="time">The time interval to set.</param>
        /// <returns>The actual time interval.</returns>
        public override Double SetTimePerRecord(Double time)
        {
            scope.SCPI.TIMebase.RANGe.Command(time);
            // The range is read back because the scope may adjust the requested value. The caller
            // therefore gets the range actually set.
            scope.SCPI.TIMebase.RANGe.Query(out time);
            if (debug)
            {
                Console.WriteLine("SET: Time per record:\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
            }
            return time;
        }

        /// <summary>
        /// Get the time scale.
        /// </summary>
        /// <returns>the time scaling</returns>
        public override Single GetTimePerDiv()
        {
            Double timePerDiv = 0.0;
            scope.SCPI.TIMebase.SCALe.Query(out timePerDiv);
            if (debug)
            {
                Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(timePerDiv, CultureInfo.InvariantCulture));
            }
            return (Single)timePerDiv;
        }

        /// <summary>
        /// Set the time scale.
        /// </summary>
        /// <param name="propValue">The new time scale.</param>
        /// <returns>the updated time scaling</returns>
        public override Single SetTimePerDiv(Single propValue)
        {
            double timePerDiv = Convert.ToDouble(propValue);
            scope.SCPI.TIMebase.SCALe.Command(timePerDiv);
            // Changing the time scale moves the waveform origin, so the cached startTime is
            // refreshed. The requested scale is returned, not a value read back.
            GetStartTime();
            if (debug)
            {
                Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(timePerDiv, CultureInfo.InvariantCulture));
            }
            return (Single)timePerDiv;
        }

        /// <summary>
        /// get the start time for the waveform
        /// </summary>
        /// <returns>start time</returns>
        public override Single GetStartTime()
        {
            Double xOrigin = 0.0;
            // query xOrigin
            scope.SCPI.WAVeform.XORigin.Query(out xOrigin);
            startTime = Convert.ToSingle(xOrigin);
            if (debug)
            {
                Console.WriteLine("Start time:\t\t\t" + Convert.ToString(xOrigin, CultureInfo.InvariantCulture));
            }
            startTime = Convert.ToSingle(xOrigin);
            return startTime;
        }

        /// <summary>
        /// Gets the time view mode; e.g. Main, Window, XY
        /// </summary>
        /// <returns></returns>
        public override String GetTimeMode()
        {
            // MAIN, WINDow, or XY
            string viewMode = "MAIN";
            scope.SCPI.TIMebase.VIEW.Query(out viewMode);
            return viewMode;
        }

        /// <summary>
        /// Sets the time view mode
        /// </summary>
        /// <param name="mode">The view mode to set</param>
        public override void SetTimeMode(String mode)
        {
            scope.SCPI.TIMebase.VIEW.Command(mode);
        }

        /// <summary>
        /// Sets the acquisition mode. Typically set to analog
        /// </summary>
        /// <param name="mode"></param>
        public override void SetAcqMode(String mode)
        {
            scope.SCPI.ACQuire.MODE.Command(mode);
        }


        /// <summary>
        /// Get the time reference of the scope (left, right or center).
        /// </summary>
        /// <returns>Left, Right, or Center.</returns>
        public override String GetTimebaseReference()
        {
            string res = "";
            scope.SCPI.TIMebase.REFerence.Query(out res);
            if (debug)
            {
                Console.WriteLine("Time reference:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Set the time reference of the scope (left, right or center).
        /// </summary>
        /// <param name="res">The time reference to set.</param>
        /// <returns>The time reference.</returns>
        public override String SetTimebaseReference(String res)
        {
            scope.SCPI.TIMebase.REFerence.Command(res);
            if (debug)
            {
                Console.WriteLine("Time reference:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Get the time offset.
        /// </summary>
        /// <returns>The time offset (in seconds)</returns>
        public override Double GetTriggerOffset()
        {
            Double xPosition = 0;
            scope.SCPI.TIMebase.POSition.Query(out xPosition);
            if (debug)
            {
                Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(xPosition, CultureInfo.InvariantCulture));
            }
            return (float)xPosition;
        }

        /// <summary>
        /// Set the time offset.
        /// </summary>
        /// <param name="res">The time offset (in seconds).</param>
        /// <returns>The actual time offset.</returns>
        public override Double SetTriggerOffset(Double res)
        {
            scope.SCPI.TIMebase.POSition.Command(res);
            // The trigger position moves the waveform origin, so the cached startTime is refreshed
            // here.
            startTime = GetStartTime();
            if (debug)
            {
                Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return res;
        }

        /// <summary>
        /// Automatically configures the oscilloscope using current input. Autoscale attempts to display the current waveshape on screen.
        /// </summary>
        public override void Autoscale()
        {
            // The longer connection timeout stays in effect for every command sent after
            // Autoscale.
            scope.Transport.DefaultTimeout.Set(CONNECTION_TIMEOUT_9000);
            scope.SCPI.AUToscale.Command();

            // SetNumberOfPoints does not use its argument. The analog record length is always set
            // to ANALOG_POINTS_COUNT.
            SetNumberOfPoints(points);
        }

        /// <summary>
        /// Get the interpolation type of the scope. The dso9000 has only one way of interpolation.
        /// </summary>
        /// <returns>None</returns>
        public override String GetInterpolation()
        {
            // A constant is returned and nothing is sent to the scope. SetInterpolation likewise
            // only echoes its argument.
            String res = "None";
            if (debug)
            {
                Console.WriteLine("Interpolation:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Set the interpolation type of the scope. The dso9000 has only one way of interpolation.
        /// </summary>
        /// <param name="res">The desired interpolation type.</param>
        /// <returns>The given interpolation type.</returns>
        public override String SetInterpolation(String res)
        {
            if (debug)
            {
                Console.WriteLine("SET: Interpolation:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Retrieves the autoscale setting on acquisition. This function doesn't change the oscilloscope state.
        /// </summary>
        /// <returns></returns>
        public override String GetAcqAutoscale()
        {
            // Nothing is read from the scope; the value is always "NORM".
            String res = "NORM";            // normal by default, but acquire command determines if peak detect is ON or OFF
            if (debug)
            {
                Console.WriteLine("Autoscale:\t\t\t" + res);
            }

            return res;
        }
        /// <summary>
        /// Runs an autoscale on the oscilloscope.
        /// </summary>
        /// <param name="res"></param>
        /// <returns></returns>
        public override String SetAcqAutoscale(String res)
        {
            // Unlike Autoscale, this does not raise the timeout and does not reset the point
            // count. res is returned without being used.
            scope.SCPI.AUToscale.Command();
            return res;
        }

        /// <summary>
        /// Get the acquisition type.
        /// </summary>
        /// <returns>Aquisition type: Normal or Average</returns>
        public override String GetAcqType()
        {
            string res = "normal";
            scope.SCPI.WAVeform.TYPE.Query(out res);
            if (debug)
            {
                Console.WriteLine("Acquisition type:\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Set the acquisition type.
        /// </summary>
        /// <param name="res">The acquisition type: Normal or Average.</param>
        /// <returns>The acquisition type.</returns>
        public override String SetAcqType(String res)
        {
            // Averaging is always switched off, whatever was requested. res is returned unchanged
            // unless debug is on, in which case it is replaced by the type read back from the
            // scope.
            scope.SCPI.ACQuire.AVERage.Command(false); // Always normal
            if (debug)
            {
                res = GetAcqType();
                Console.WriteLine("SET: Acquisition type:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Get the number of points in each waveform.
        /// </summary>
        /// <returns>the number of points in the waveform</returns>            
        public override int GetNumberOfPoints()
        {
            int waveformPoints = 0;
            scope.SCPI.WAVeform.POINts.Query(out waveformPoints);
            if (debug)
            {
                Console.WriteLine("Waveform length:\t\t" + Convert.ToString(waveformPoints, CultureInfo.InvariantCulture));
            }
            return waveformPoints;
        }

        /// <summary>
        /// This function sets the analog sample rate to automatic and the analog
        /// acquisition to a fixed number of points.
        /// </summary>
        /// <param name="int res">number of points</param>
        /// <returns>the updated number of points</returns>
        public override int SetNumberOfPoints(int res)
        {
            // The sample rate is set to AUTO before the point count, so the scope picks a rate
            // that fits the fixed record length.
            scope.SCPI.ACQuire.SRATe.ANALog.Command("AUTO");
            scope.SCPI.ACQuire.POINts.ANALog.Command(ANALOG_POINTS_COUNT);
            if (debug)
            {
                Console.WriteLine("SET: Number of points:\t\t" + Convert.ToString(ANALOG_POINTS_COUNT, CultureInfo.InvariantCulture));
            }
            return 1000;
        }

        /// <summary>
        /// Gets the length of an acquisition.
        /// </summary>
        /// <returns>the length((count) of an acquisition</returns>
        public override int GetRecordLength()
        {
            int recLength = 0;
            scope.SCPI.ACQuire.POINts.ANALog.Query(out recLength);
            if (debug)
            {
                Console.WriteLine("Acquistion length:\t\t" + Convert.ToString(recLength, CultureInfo.InvariantCulture));
            }
            return recLength;
        }

        /// <summary>
        /// Set the type of trigger to use.
        /// </summary>
        /// <param name="type">The trigger type to use.</param>
        /// <returns>The trigger type to use.</returns>
        public override String SetTriggerType(String type)
        {
            scope.SCPI.TRIGger.MODE.Command(type);
            return type;
        }

        /// <summary>
        /// Get the trigger source.
        /// </summary>
        /// <returns>The trigger source</returns>
        public override String GetTriggerSource()
        {
            string res = "Channle1";
            scope.SCPI.TRIGger.EDGE.SOURce.Query(out res);
            if (debug)
            {
                Console.WriteLine("Trigger source:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Set the trigger source.
        /// </summary>
        /// <param name="res">The trigger source</param>
        /// <returns>The trigger source</returns>
        public override String SetTriggerSource(String res)
        {
            scope.SCPI.TRIGger.EDGE.SOURce.Command(res);
            // Returns the source the scope reports, so a source it rejects or rewrites shows up in
            // the result.
            res = GetTriggerSource();
            if (debug)
            {
                Console.WriteLine("SET: Trigger source:\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Get the slope of the trigger(edge).
        /// </summary>
        /// <returns>The slope of the trigger</returns>
        public override String GetTriggerEdge()
        {
            string res = "Positive";
            scope.SCPI.TRIGger.EDGE.SLOPe.Query(out res);

            // Slope replies that are not listed here are returned exactly as the scope sent them.
            switch (res)
            {
                case "POS":
                    res = "Rising";
                    break;
                case "NEG":
                    res = "Falling";
                    break;
                case "ALT":
                    res = "Alternating";
                    break;
                case "EITH":
                    res = "Either";
                    break;
                default:
                    break;
            }

            if (debug)
            {
                Console.WriteLine("Trigger edge:\t\t\t" + res);
            }
            return res;

        }

        /// <summary>
        /// Set the slope of the edge trigger.
        /// </summary>
        /// <param name="res">Rising, Falling, Alternating or Either.</param>
        /// <returns>Rising, Falling, Alternating or Either</returns>
        // edge:       POSitive | NEGative | EITHer | ALTernate
        // transition: POSitive | NEGative | EITHer
        // pulse:      POSitive | NEGative
        // glitch:     POSitive | NEGative | EITHer
        // pattern:    "Any" | "High" | "Low"
        public override String SetTriggerEdge(String res)
        {
            switch (res)
            {
                case "Rising":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("POS");
                    break;
                case "Falling":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("NEG");
                    break;
                // Alternating is sent as EITH, the same as Either. Reading the slope back
                // therefore reports "Either", not "Alternating".
                case "Alternating":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("EITH");
                    break;
                case "Either":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("EITH");
                    break;
            }

            // The caller gets the slope the scope reports, not the one requested. An unknown name
            // sends nothing and simply returns the current slope.
            res = GetTriggerEdge();

            if (debug)
            {
                Console.WriteLine("SET: Trigger Edge:\t\t\t" + res);
            }
            return res;
        }

        /// <summary>
        /// Gets the level of the trigger (trigger levels pertain only to EDGE and PULSE triggers).
        /// </summary>
        /// <returns>The level of the trigger</returns>
        public override Single GetTriggerLevel()
        {
            float res = 0.0f;
            double level;

            // The level is read for whatever the current trigger source is, which costs an extra
            // query each time.
            scope.SCPI.TRIGger.LEVel.Query(GetTriggerSource(), out level);
            res = Convert.ToSingle(level);
            if (debug)
            {
                Console.WriteLine("Trigger level:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return res;
        }

        /// <summary>Sets the level of the trigger.
        ///
        /// Sets the level of the trigger to the specified voltage. Note however,
        /// if you change the source of the trigger the level is kept with that
        /// channel. The valid range is determined by the probe attenuation and
        /// the attenuation of the channel.
        ///
        /// </summary>  
        /// <param name="propValue">value to set the trigger to</param>
        /// <returns>the updated trigger level - units in volts</returns>
        public override Single SetTriggerLevel(Single propValue)
        {
            double res = Convert.ToDouble(propValue);
            // The level is set on the current trigger source only. Changing the source later keeps
            // this level with the old channel.
            scope.SCPI.TRIGger.LEVel.Command(GetTriggerSource(), res);
            // Refreshes the cached startTime after the level change.
            startTime = GetStartTime();
            return (Single)res;
        }

        /// <summary>
        /// Gets the trigger sweep (AUTO, TRIGGER, SINGLE, or NORMAL). 
        /// </summary>
        /// <returns></returns>
        public override String GetTriggerSweep()
        {
            string res;
            scope.SCPI.TRIGger.SWEep.Query(out res);
            return res;
        }

        /// <summary>
        /// Sets the trigger sweep to sweep according to parameter
        /// </summary>
        /// <param name="sweep"></param>
        public override void SetTriggerSweep(String sweep)
        {
            scope.SCPI.TRIGger.SWEep.Command(sweep);
        }

        /// <summary>
        /// Returns a map of the on screen name to query name
        /// </summary>
        /// <returns>A map of the on screen name to query name</returns>
        public override Dictionary<string, string> GetMeasurmentNames()
        {
            // Returns the driver's own dictionary, not a copy. Changes made by the caller also
            // change the names this driver resolves.
            return measNameConvert;
        }

        /// <summary>
        /// removes all user defined measurments, then moves the marker to measurment
        /// </summary>
        public override void ClearMeasure()
        {
            scope.SCPI.MEASure.CLEar.Command();
            // The marker is switched to measurement mode after the clear, so cursors follow the
            // measurements added next.
            scope.SCPI.MARKer.MODE.Command("MEASurement");
        }

        /// <summary>
        /// Turns the measurments on the screen into a comma seperated string
        /// </summary>
        /// <returns>String of measurments from the screen</returns>
        public override string Measurments()
        {
            string result = null;
            // The reply is passed through as the scope sent it, without parsing.
            scope.SCPI.MEASure.RESults.Query(out result);

            return result;
        }

        /// <summary>
        /// Sends the command to measure the max voltage for a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the max voltage.</param>
        public override void DGetVMax(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.VMAX.Command(channel);
        }

        /// <summary>
        /// Gets the max voltage for a specified channel. DGetVMax must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the max voltage.</param>
        /// <returns>The max voltage on that channel</returns>
        public override Single GetVMax(String channel)
        {
            double VMax = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            // With SENDvalid on, the scope sends a status along with the value. Only the value is
            // returned; the status is discarded.
            scope.SCPI.MEASure.VMAX.QuerySendValidOn(channel, out VMax, out status);
            return (float)VMax;
        }

        /// <summary>
        /// Sends the command to measure the min voltage for a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the min voltage.</param>
        public override void DGetVMin(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.VMIN.Command(channel);
        }

        /// <summary>
        /// Gets the min voltage for a specified channel. DGetVMin must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the min voltage.</param>
        /// <returns>The min voltage on that channel</returns>
        public override Single GetVMin(String channel)
        {
            double VMin = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.VMIN.QuerySendValidOn(channel, out VMin, out status);
            return (float)VMin;
        }

        /// <summary>
        /// Sends the command to measure the Vpp for a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the Vpp.</param>
        public override void DGetVPP(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.VPP.Command(channel);
        }

        /// <summary>
        /// Gets the voltage peak-to-peak for a specified channel. DGetVpp must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the Vpp.</param>
        /// <returns>The voltage peak-to-peak on that channel</returns>
        public override Single GetVPP(String channel)
        {
            double VPP = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            // Only the value is returned; the status sent along with it is discarded.
            scope.SCPI.MEASure.VPP.QuerySendValidOn(channel, out VPP, out status);
            return (float)VPP;
        }

        /// <summary>
        /// Sends the command to measure the frquency on a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the frequency.</param>
        public override void DGetFrequency(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true); //Forces clear and re-read of data
            scope.SCPI.MEASure.FREQuency.Command(channel, (string)null);
        }

        /// <summary>
        /// Gets the frequency for a specified channel. DGetFrequency must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the frequency.</param>
        /// <returns>The frequency on that channel</returns>
        public override Single GetFrequency(String channel)
        {
            double freq = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            // The frequency is measured on rising edges.
            scope.SCPI.MEASure.FREQuency.QuerySendValidOn(channel, "RISing", out freq, out status);
            return (float)freq;
        }

        /// <summary>
        /// Sends the command to measure the risetime for a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the risetime.</param>
        public override void DGetRisetime(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.RISetime.Command(channel);
        }

        /// <summary>
        /// Gets the risetime for a specified channel. DGetRisetime must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the risetime.</param>
        /// <returns>The risetime on that channel</returns>
        public override Single GetRisetime(String channel)
        {
            double risetime = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.RISetime.QuerySendValidOn(channel, out risetime, out status);
            return (float)risetime;
        }

        /// <summary>
        /// Sends the command to measure the falltime for a specified channel.
        /// </summary>
        /// <param name="channel">The channel for which to measure the falltime.</param>
        public override void DGetFalltime(String channel)
        {
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.FALLtime.Command(channel);
        }

        /// <summary>
        /// Gets the falltime for a specified channel. DGetFalltime must be called once before calling this function to initialize the command.
        /// </summary>
        /// <param name="channel">The channel for which to measure the falltime.</param>
        /// <returns>The falltime on that channel</returns>
        public override Single GetFalltime(String channel)
        {
            double falltime = 0;
            int status = 0;
            scope.SCPI.MEASure.SENDvalid.Command(true);
            scope.SCPI.MEASure.FALLtime.QuerySendValidOn(channel, out falltime, out status);
            return (float)falltime;
        }

        /// <summary>
        /// Gets information of the state of X1 for Horizontal Bar Cursor (plug-in instrument only).
        /// </summary>
        /// <param name="state">Reference to the bool for the marker state, true if it exists and false otherwise</param>
        /// <param name="units">Reference to the string for the marker units for the value</param>
        /// <param name="source">Reference to the source of the data. This represents the Measurement number</param>
        /// <returns></returns>
        public override Double GetMarkerX1(out bool state, out string units, out int source)
        {
            Double val = 0;
            state = false;
            string cursorSource;
            scope.SCPI.MARKer.X1Y1source.Query(out cursorSource);
            // The last character of the source name is taken as a single digit, so "CHANnel3"
            // gives 3. A source ending in "10", or in a non-digit, gives a wrong number. An empty
            // reply throws IndexOutOfRangeException.
            source = cursorSource[cursorSource.Length - 1] - '0'; //gets last character in string and subtracts '0'
            units = "s";
            scope.SCPI.MARKer.X1Position.Query(out val);     
            // The marker only counts as present when the position lies strictly between -9E+37 and
            // 9E+37. Otherwise the value is still returned, but with state false.
            if (val > -9E+37 && val < 9E+37)
            {
                state = true;
            }
            return val;
        }

        /// <summary>
        /// Gets information of the state of X2 for Horizontal Bar Cursor (plug-in instrument only).
        /// </summary>
        /// <param name="state">Reference to the bool for the marker state, true if it exists and false otherwise</param>
        /// <param name="units">Reference to the string for the marker units for the value</param>
        /// <param name="source">Reference to the source of the data. This represents the Measurement number</param>
        /// <returns></returns>
        public override Double GetMarkerX2(out bool state, out string units, out int source)
        {
            Double val = 0;
            state = false;
            string cursorSource;
            scope.SCPI.MARKer.X2Y2source.Query(out cursorSource);
            // Same rule as GetMarkerX1: the last character of the reply is read as one digit.
            source = cursorSource[cursorSource.Length - 1] - '0'; //gets last character in string and subtracts '0'
            units = "s";
            scope.SCPI.MARKer.X2Position.Query(out val);     
            if (val > -9E+37 && val < 9E+37)
            {
                state = true;
            }
            return val;
        }

        /// <summary>
        /// Gets information of the state of Y1 for vertical bar cursor (plug-in instrument only)
        /// </summary>
        /// <param name="state">Reference to the bool for the marker state, true if it exists and false otherwise</param>
        /// <param name="units">Reference to the string for the marker units for the value</param>
        /// <param name="source">Reference to the source of the data. This represents the Measurement number</param>
        /// <returns></returns>
        public override Double GetMarkerY1(out bool state, out string units, out int source)
        {
            Double val = 0;
            state = false;
            string cursorSource;
            scope.SCPI.MARKer.X1Y1source.Query(out cursorSource);
            // Y1 shares its source with X1, so both report the same source number.
            source = cursorSource[cursorSource.Length - 1] - '0'; //gets last character in string and subtracts '0'
            units = "V";
            scope.SCPI.MARKer.Y1Position.Query(out val);     
            if (val > -9E+37 && val < 9E+37)
            {
                state = true;
            }
            return val;
        }

        /// <summary>
        /// Gets information of the state of Y2 for vertical bar cursor (plug-in instrument only)
        /// </summary>
        /// <param name="state">Reference to the bool for the marker state, true if it exists and false otherwise</param>
        /// <param name="units">Reference to the string for the marker units for the value</param>
        /// <param name="source">Reference to the source of the data. This represents the Measurement number</param>
        /// <returns></returns>
        public override Double GetMarkerY2(out bool state, out string units, out int source)
        {
            Double val = 0;
            state = false;
            string cursorSource;
            scope.SCPI.MARKer.X2Y2source.Query(out cursorSource);
            // Y2 shares its source with X2, so both report the same source number.
            source = cursorSource[cursorSource.Length - 1] - '0'; //gets last character in string and subtracts '0'
            units = "V";
            scope.SCPI.MARKer.Y2Position.Query(out val);     
            if (val > -9E+37 && val < 9E+37)
            {
                state = true;
            }
            return val;
        }
    }
}
