using System;
using Log = Keysight.TelleTra.App.DemoScope.Scope.Log;
using Keysight.TelleTra.AppLibrary;
using Keysight.CommunicationsFabric.Protocol;
using Agilent.CommandExpert.ScpiNet.CallaVo;
using System.Collections.Generic;
using System.Globalization;

namespace Keysight.TelleTra.App.DemoScope
{
    /// <summary>
    /// This class implements the ScopeDriver Interface.  This class create SCPI commands 
    /// specific for the DHDxxxx and InfiniiVision Oscilloscopes.  
    /// SCPI.NET allows you to send SCPI commands over standard socket 5025.
    /// </summary>
    public class ScopeDriver6000 : ScopeDriverInterface
    {

        /// <summary>
        /// Null before init and after Close. Every instrument call goes through this field.
        /// </summary>
        DalveTra6000 scope;  // Instance of the Driver used to Start I/O Session
        Log log;
        bool debug;
        int points;
        /// <summary>
        /// Holds the raw bytes of the most recent ReadChanData block; each read replaces it.
        /// </summary>
        byte[] binary_block_data;
        /// <summary>
        /// Holds the last converted samples per channel, indexed by channel - 1.
        /// </summary>
        float[][] ChTraceArr;
        double range;
        float startTime;
        const int CONNECTION_TIMEOUT_6000 = 15000;
        const int DEFAULT_TIMEOUT_6000 = 10000;
        const int SCREEN_CAPTURE_TIMEOUT_6000 = 10000;

        Dictionary<string, string> measNameConvert;

        /// <summary>
        /// This function initializes the ScopeDriver for the specified connection parameters
        /// and also any misc initialization required for the driver at startup.
        /// </summary>
        /// <param name="addrIo">Address of IO resource to include in connection.</param> 
        /// <param name="numChannels">number of channels that the scope has.</param> 
        public override ArgMap init(object addrIo, int numChannels, Log log)
        {
            this.log = log;
            ArgMap optionInfoMap = new ArgMap();
            // One slot per channel, each holding a one-element placeholder until ReadChanData
            // replaces it. A numChannels of 0 gives an empty array, so every later ReadChanData
            // would throw.
            ChTraceArr = new float[numChannels][];
            for (int chan = 0; chan < numChannels; chan++)
            {
                ChTraceArr[chan] = new float[1];
            }
            NewConnection(addrIo);
            return optionInfoMap;
        }

        /// <summary>
        /// This function closes the ScopeDriver and exit out safely.
        /// </summary>
        public override void Close()
        {
            if (scope != null)
            {
                ((IDisposable)scope).Dispose();
                // Nulling the field makes a repeated Close a no-op. Any other call after Close
                // throws NullReferenceException until NewConnection runs.
                scope = null;
            }
        }

        /// <summary>
        /// Implementing a New Connection:
        /// </summary>
        /// <param name="addrIo">The addr io.</param>
        /// This function is called when the Oscilloscope IO connection is changed.
        /// New instance of the InfiniiVision Driver is used to start a new IO Session
        /// with the Oscilloscope.
        public override void NewConnection(object addrIo)
        {
            // Cleared first, so that if a constructor below throws, scope is left null instead of
            // pointing at the previous session.
            scope = null;

            if (addrIo is string)
            {
                scope = new DalveTra6000((string)addrIo, CONNECTION_TIMEOUT_6000);
            }
            else
            {
                // Any non-string addrIo must implement ScopeIoInterface; anything else throws
                // InvalidCastException.
                ScopeIoInterface scopeIo = (ScopeIoInterface)addrIo;

                scope = new DalveTra6000(new DalveTra6000.CommandType(scopeIo.SendMessage), new DalveTra6000.QueryType(scopeIo.SendAndReceiveMessage));
            }
            // Applied after either constructor, so both connection kinds get the same default
            // timeout and error-query setting.
            scope.Transport.DefaultTimeout.Set(DEFAULT_TIMEOUT_6000);
            scope.Transport.ErrorQueryBehavior.Set("None");
        }

        /// <summary>
        /// Returns the state of Save / Recall K_KEY, Pressed=true, Not Pressed = false
        /// </summary>
        public override bool IsKeyPressed()
        {
            int esr = 0;
            scope.SCPI.ESR.Query(out esr);
            // Tests bit 6 (0x40) of the standard event status register. Under IEEE 488.2, reading
            // *ESR? clears the register, so each set bit is reported once.
            return (esr & 0x40) == 0x40;
        }

        /// <summary>
        /// Gets the next error from the scope's error queue.
        /// </summary>
        public override String GetError()
        {
            int errorNumber;
            string result = null;
            scope.SCPI.SYSTem.ERRor.Query(out errorNumber, out result);
            return result;
        }

        /// <summary>
        /// Implement Run command.
        /// </summary>
        public override void RunScope()
        {
            scope.SCPI.RUN.Command();
        }

        /// <summary>
        /// Implementing a Get the Scope state run/stop
        /// </summary>
        public override bool ScopeState()
        {
            int mask;
            scope.SCPI.OPERegister.CONDition.Query(out mask);

            // Bit 3 (0x08) of the operation condition register is the only bit examined; all other
            // bits are ignored.
            if ((mask & 0x08) == 0x08)
                return true;

            return false;
        }

        /// <summary>
        /// Autoscale the Scope.
        /// </summary>
        public override void Autoscale()
        {
            scope.SCPI.AUToscale.Command(null, null, null, null, null);
        }

        /// <summary>
        /// This function save the state into specified state register.
        /// </summary>
        public override void SaveState(string reg)
        {
            // reg must parse as an Int16 in the invariant culture. Otherwise FormatException or
            // OverflowException reaches the caller.
            scope.SCPI.SAV.Command(Convert.ToInt16(reg, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// This function recalls the saved state from the specified state register.
        /// </summary>
        public override bool RecallState(string reg)
        {
            bool flag = true;
            // Any failure, including a reg that does not parse as Int16, is reported as false
            // rather than thrown.
            try
            {
                scope.SCPI.RCL.Command(Convert.ToInt16(reg, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// This function captures the screen.
        /// </summary>
        public override void ScreenCapture(out byte[] screen)
        {
            screen = null;
            // The previous timeout is restored only on normal return. An exception from the
            // capture commands leaves the longer timeout in place.
            int defaultTimeOut = scope.Transport.DefaultTimeout.Get();

            scope.Transport.DefaultTimeout.Set(SCREEN_CAPTURE_TIMEOUT_6000);

            scope.SCPI.HARDcopy.LAYout.Command("PORTrait");
            scope.SCPI.SAVE.IMAGe.FORMat.Command("PNG");
            scope.SCPI.HARDcopy.INKSaver.Command(false);
            scope.SCPI.DISPlay.DATA.Query("PNG", "SCReen", "COLor", out screen);

            scope.Transport.DefaultTimeout.Set(defaultTimeOut);
        }

        /// <summary>
        /// This function sets the waveform.
        /// get the number of points currently captured using :WAVeform:POINts?.
        /// </summary>
        public override void SetWaveforms(int chan)
        {
            string collation = "None";
            //  Setup to read data from specified channel. 
            try
            {
                // Saves the current batching mode so it can be restored. If this Get itself
                // throws, the catch below restores the initial "None".
                collation = scope.Transport.CommandBatching.Get();
                scope.Transport.CommandBatching.Set("BatchAndReduce");
                scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(chan, CultureInfo.InvariantCulture));
                scope.SCPI.WAVeform.POINts.MODE.Command("NORMal");
                scope.SCPI.WAVeform.FORMat.Command("BYTE");
                scope.SCPI.WAVeform.UNSigned.Command(true);
                // Uses the points field, which defaults to 1000 and is capped at 1000 by
                // SetNumberOfPoints.
                scope.SCPI.WAVeform.POINts.Command(null, points);
                // The five setup commands above are queued and sent together here. They reach the
                // instrument only at this call.
                scope.Transport.SendBatchedCommands.Invoke();
                scope.Transport.CommandBatching.Set(collation);
            }
            catch (Exception ex)
            {
                // Restores the saved batching mode on failure as well, so a failed setup does not
                // leave batching switched on for later commands.
                scope.Transport.CommandBatching.Set(collation);
                throw (ex);
            }
        }

        /// <summary>
        /// This function digitises the signal to acquire the amplitude and the time of the data.
        /// </summary>
        public override void Digitize()
        {
            scope.SCPI.DIGitize.Command(null, null, null, null, null);
        }

        /// <summary>
        /// Gets the waveform data from the scope for the specified channel
        /// </summary>
        /// <param name="channel">channel to retrieve the waveform from</param>
        /// <param name="ChTrace">object that should be updated with the retrieved waveform</param>
        /// <param name="yRefPos">yref position metadata value.</param>
        public override void ReadChanData(int channel, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos)
        {
            // This local points hides the field of the same name. The field still controls the
            // requested count in SetWaveforms.
            int format, type, points, count;
            double xincrement, xorigin;
            int xreference;
            double yincrement = 0;
            double yorigin = 0;
            int yreference = 0;
            //  Setup to read data from specified channel. 
            SetWaveforms(channel);
            // get number of points from scope.
            scope.SCPI.WAVeform.POINts.Query(out points);

            if (points > 0)
            {
                try
                {
                    // The preamble overwrites points with its own count. The second check below
                    // uses that value.
                    scope.SCPI.WAVeform.PREamble.Query(out format, out type, out points, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
                }
                catch (Exception)
                {
                    // A failed preamble query is treated the same as an empty record, so no data
                    // block is read.
                    points = 0;
                }
            }            

            if (points > 0)
            {

                scope.SCPI.WAVeform.DATA.QueryBlockUInt8(out binary_block_data);                

                // Divides yorigin by yincrement before subtracting from yreference, then scales by
                // 256. For example, yreference 128, yorigin 0.5 and yincrement 0.01 give (128 -
                // 50) / 256 ≈ 0.305.
                yRefPos.Value = (float)(yreference - yorigin /yincrement) / 256.0f;

                float[] sample_array = new float[binary_block_data.Length];
                // Channels are 1-based here. Channel 0 or a channel above the count given to init
                // throws IndexOutOfRangeException.
                ChTraceArr[channel - 1] = sample_array;
                bool clipped = false;
                for (int i = 0; i < binary_block_data.Length; i++)
                {
                    byte temp = binary_block_data[i];
                    clipped |= (temp == 1) || (temp == 255); //overload or underload
                    // Turns a raw code into volts. For example, code 200 with yreference 128,
                    // yincrement 0.01 and yorigin 0 gives (200 - 128) * 0.01 = 0.72.
                    sample_array[i] = (System.Convert.ToSingle((temp - yreference) * yincrement + yorigin));
                }

                // startTime and range are cached fields set only by GetStartTime, either called
                // directly or through SetTimePerDiv or GetTriggerOffset. Changing RANGe or
                // POSition any other way leaves them stale until one of those runs again.
                ChTrace.SetXMetadata("start", startTime);
                // The spacing between samples spreads the cached record range over the samples
                // actually received. For example, a range of 1e-3 over 1000 bytes gives 1e-6. The
                // range is 0 until GetStartTime has run, so the delta is 0 as well.
                ChTrace.SetXMetadata("delta", System.Convert.ToSingle(range / binary_block_data.Length));

                ChTrace.SetYMetadata("valueClipped", clipped);

                ChTrace.Value = sample_array;
            }
            else
            {
                // With no data the metadata is cleared and the trace value set to null, rather
                // than keeping the previous trace.
                ChTrace.SetXMetadata("start", null);
                ChTrace.SetXMetadata("delta", null);
                ChTrace.SetYMetadata("valueClipped", false);

                ChTrace.Value = null; 
            }
        }

        /// <summary>
        /// This function gets the volt per division from the specified channel.
        /// </summary>
        public override float GetVoltPerDiv(int channel)
        {
            double result = 0.0;
            // Convert.ToUInt32 throws OverflowException for a negative channel, before any command
            // is sent.
            scope.SCPI.CHANnel.SCALe.Query(Convert.ToUInt32(channel), out result);

            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }

            return (float)result;
        }


        /// <summary>
        /// This function sets the volt per division for the selected channel and returns the updated value.
        /// </summary>
        public override float SetVoltPerDiv(int channel, float propValue)
        {

            double result = propValue;
            // Returns the requested value, not a read-back, so an instrument-side clamp is not
            // reflected.
            scope.SCPI.CHANnel.SCALe.Command(Convert.ToUInt32(channel), result);

            if (debug)
            {
                Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }
            return (float)result;
        }


        /// <summary>
        /// This function gets the voltage offset for the selected channel.
        /// </summary>
        public override float GetVoltOffset(int channel)
        {
            double result = 0.0;
            scope.SCPI.CHANnel.OFFSet.Query(Convert.ToUInt32(channel), out result);

            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }
            return (float)result;
        }

        /// <summary>
        /// This function sets the voltage offset for the selected channel and returns the updated value.
        /// </summary>
        public override float SetVoltOffset(int channel, float res)
        {

            // Returns the argument; the instrument's actual offset is not read back.
            scope.SCPI.CHANnel.OFFSet.Command(Convert.ToUInt32(channel), (double)res);

            if (debug)
            {
                Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return (float)res;
        }


        /// <summary>
        /// This function gets the probe value from the scope.
        /// </summary>
        public override float GetProbeAttenuation(int ch)
        {
            double value = 1;
            scope.SCPI.CHANnel.PROBe.Query(ch, out value);

            return Convert.ToSingle(value);
        }


        /// <summary>
        /// This function gets the channel state(display) from the selected channel if it is turned on/off.
        /// </summary>
        public override bool GetChannelState(int channel)
        {
            bool state = false;

            scope.SCPI.CHANnel.DISPlay.Query(Convert.ToUInt32(channel), out state);

            return state;
        }
        /// <summary>
        /// This function sets the channel state(display) to the selected channel if it is turned on/off.
        /// </summary>
        public override bool SetChannelState(int channel, bool res)
        {

            // Returns the argument; the display state is not read back.
            scope.SCPI.CHANnel.DISPlay.Command(Convert.ToUInt32(channel), res);

            if (debug)
            {
                Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " State:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }

            return res;
        }

        /// <summary>
        /// This function sets the active channel for the trace an measurement request.
        /// </summary>
        public override void SetActiveChannel(int ch)
        {
            scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(ch, CultureInfo.InvariantCulture));
        }
        /// <summary>
        /// This function gets the time per record for the scope. 
        /// </summary>
        public override double GetTimePerRecord()
        {
            double result = 0.0;

            scope.SCPI.TIMebase.MAIN.RANGe.Query(out result);


            if (debug)
            {
                Console.WriteLine("Exception ***");
            }
            if (debug)
            {
                Console.WriteLine("GET time per record:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }
            return result;
        }

        /// <summary>
        /// This function sets the time per record for the scope. 
        /// </summary>
        public override double SetTimePerRecord(double time)
        {
            scope.SCPI.TIMebase.MAIN.RANGe.Command(time);

            if (debug)
            {
                Console.WriteLine("SET: Time per record:\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
            }

            return time;
        }
        /// <summary>
        /// This function gets the time per division.
        /// </summary>
        public override float GetTimePerDiv()
        {
            double result = 0.0;

            scope.SCPI.TIMebase.MAIN.SCALe.Query(out result);

            if (debug)
            {
                Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }

            return (float)result;
        }

        /// <summary>
        /// This function sets the time per division for the scope.
        /// </summary>
        public override float SetTimePerDiv(float propValue)
        {
            double setting = Convert.ToDouble(propValue);

            scope.SCPI.TIMebase.MAIN.SCALe.Command(setting);

            // Changing the scale changes the record range, so the cached range and startTime are
            // refreshed here.
            GetStartTime();

            if (debug)
            {
                Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(setting, CultureInfo.InvariantCulture));
            }

            return (float)setting;
        }


        /// <summary>
        /// This function gets the start time of the waveform from the scope.
        /// </summary>
        public override float GetStartTime()
        {
            double time = 0.0;
            double position = 0.0;
            // Stores the range in the field that ReadChanData uses to compute the sample delta.
            scope.SCPI.TIMebase.MAIN.RANGe.Query(out range);
            scope.SCPI.TIMebase.MAIN.POSition.Query(out position);
            // The record is centred on the trigger position. For example, a range of 1e-3 with
            // position 0 gives a start of -5e-4; with position 2e-4 it gives -3e-4.
            time = (-range / 2) + position;

            if (debug)
            {
                Console.WriteLine("Start time:\t\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
            }

            startTime = Convert.ToSingle(time);
            return startTime;
        }


        /// <summary>
        /// This function gets the current time mode( MAIN, XY, ROLL).
        /// </summary>
        public override string GetTimeMode()
        {
            string mode = "MAIN";

            scope.SCPI.TIMebase.MODE.Query(out mode);

            return mode;
        }
        /// <summary>
        /// This function sets the time mode on the scope.
        /// </summary>
        public override void SetTimeMode(string mode)
        {
            scope.SCPI.TIMebase.MODE.Command(mode);
        }


        /// <summary>
        /// This function sets the acquist mode 
        /// </summary>
        public override void SetAcqMode(string mode)
        {
            scope.SCPI.ACQuire.MODE.Command(mode);
        }

        /// <summary>
        /// This function gets the time reference.
        /// </summary>
        public override string GetTimebaseReference()
        {
            string mode = "";

            scope.SCPI.TIMebase.REFerence.Query(out mode);
            if (debug)
            {
                Console.WriteLine("Time reference:\t\t\t" + mode);
            }

            return mode;
        }

        /// <summary>
        /// This function sets the time reference for the acquistion.
        /// </summary>
        public override string SetTimebaseReference(string propValue)
        {
            string mode = Convert.ToString(propValue, CultureInfo.InvariantCulture);

            scope.SCPI.TIMebase.REFerence.Command(mode);

            if (debug)
            {
                Console.WriteLine("Time reference:\t\t\t" + mode);
            }

            return mode;
        }


        /// <summary>
        /// This function gets the trigger offset from the current time reference parameter on the scope. 
        /// </summary>
        public override double GetTriggerOffset()
        {
            double pos = 0;
            scope.SCPI.TIMebase.MAIN.POSition.Query(out pos);
            // GetStartTime also refreshes the cached range used for the sample delta in
            // ReadChanData.
            startTime = GetStartTime();

            if (debug)
            {
                Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(pos, CultureInfo.InvariantCulture));
            }
            return pos;
        }

        /// <summary>
        /// This function sets the trigger offset for the scope. 
        /// </summary>
        public override double SetTriggerOffset(double res)
        {

            scope.SCPI.TIMebase.MAIN.POSition.Command(res);

            if (debug)
            {
                Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }

            return res;
        }

        /// <summary>
        /// This function gets the interpolation used by the scope.
        /// </summary>
        public override string GetInterpolation()
        {
            // No instrument I/O; the value is always "None".
            string result = "None";

            if (debug)
            {
                Console.WriteLine("Interpolation:\t\t\t" + result);
            }
            return result;
        }



        /// <summary>
        /// Echoes the argument without sending anything to the instrument.
        /// </summary>
        public override string SetInterpolation(string res)
        {
            if (debug)
            {
                Console.WriteLine("SET: Interpolation:\t\t\t" + res);
            }

            return res;
        }



        /// <summary>
        /// This function gets the current configuration of automatic setup (called autoscale) on the scope.
        /// </summary>
        public override string GetAcqAutoscale()
        {
            string result = "NORM";
            scope.SCPI.AUToscale.AMODE.Query(out result);
            if (debug)
            {
                Console.WriteLine("Autoscale:\t\t\t" + result);
            }

            return result;
        }

        /// <summary>
        /// This function sets the autoscale configuration of the scope. 
        /// </summary>
        public override string SetAcqAutoscale(string res)
        {
            scope.SCPI.AUToscale.AMODE.Command(res);

            return res;
        }



        /// <summary>
        /// This function gets the acquisition type which uses by the scope.
        /// </summary>
        public override string GetAcqType()
        {
            string result = "normal";
            scope.SCPI.WAVeform.TYPE.Query(out result);

            if (debug)
            {
                Console.WriteLine("Acquisition type:\t\t" + result);
            }

            return result;
        }

        /// <summary>
        /// This function sets the acquisiton type for the scope.
        /// </summary>
        public override string SetAcqType(string res)
        {
            scope.SCPI.ACQuire.TYPE.Command(res);
            if (debug)
            {
                // Only in debug mode is the return value replaced by the WAVeform:TYPE read-back.
                // Otherwise the argument is echoed.
                res = GetAcqType();
                Console.WriteLine("SET: Acquisition type:\t\t\t" + res);
            }

            return res;
        }


        /// <summary>
        /// This function gets the number of points per sweep of the waveform on the scope. 
        /// </summary>
        public override int GetNumberOfPoints()
        {
            int result;
            scope.SCPI.WAVeform.POINts.Query(out result);

            if (debug)
            {
                Console.WriteLine("Waveform length:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }

            return result;
        }
        /// <summary>
        /// This function sets the number of points per sweep of the waveform on the scope. 
        /// </summary>
        public override int SetNumberOfPoints(int res)
        {
            // Requests are capped at 1000 points with no lower bound. The capped value is both
            // stored and returned.
            if(res > 1000)
            {
                res = 1000;
            }
            // Stored so that later SetWaveforms calls request the same count.
            points = res;
            scope.SCPI.WAVeform.POINts.Command("NORMal", res);

            if (debug)
            {
                Console.WriteLine("SET: Number of points:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }
            return res;
        }
        /// <summary>
        /// This function gets the acquisition record length (single or averaged) from the scope. 
        /// </summary>
        public override int GetRecordLength()
        {
            int result;
            scope.SCPI.ACQuire.POINts.Query(out result);

            if (debug)
            {
                Console.WriteLine("Acquistion length:\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }

            return result;
        }


        /// <summary>
        /// This function sets the trigger type and returns the updated type.
        /// </summary>
        public override string SetTriggerType(String type)
        {
            scope.SCPI.TRIGger.MODE.Command(type);
            return type;
        }



        /// <summary>
        /// This function gets the trigger source on the scope.
        /// </summary>
        public override string GetTriggerSource()
        {
            string result = "Channel1";
            scope.SCPI.TRIGger.EDGE.SOURce.Query(out result);
            if (debug)
            {
                Console.WriteLine("Trigger source:\t\t\t" + result);
            }
            return result;
        }

        /// <summary>
        /// This function sets the trigger source for the scope and returns the updated source. 
        /// </summary>
        public override string SetTriggerSource(string res)
        {

            scope.SCPI.TRIGger.EDGE.SOURce.Command(res);
            // Returns the instrument's read-back rather than the argument, so a rejected or
            // normalised source shows up to the caller.
            res = GetTriggerSource();

            if (debug)
            {
                Console.WriteLine("SET: Trigger source:\t\t" + res);
            }
            return res;
        }




        /// <summary>
        /// This function gets the trigger edge for the scope.
        /// </summary>
        public override string GetTriggerEdge()
        {

            string edge = "Positive";

            scope.SCPI.TRIGger.EDGE.SLOPe.Query(out edge);

            // Maps the instrument's short slope mnemonics to display names. Any other reply is
            // returned unchanged.
            switch (edge)
            {
                case "POS":
                    edge = "Rising";
                    break;
                case "NEG":
                    edge = "Falling";
                    break;
                case "ALT":
                    edge = "Alternating";
                    break;
                case "EITH":
                    edge = "Either";
                    break;
                default:
                    break;
            }
            if (debug)
            {
                Console.WriteLine("Trigger edge:\t\t\t" + edge);
            }

            return edge;
        }

        /// <summary>
        /// This function sets the trigger edge for the scope.
        /// </summary>
        public override string SetTriggerEdge(string res)
        {


            // Names outside the four cases send nothing. The read-back below then reports whatever
            // edge the instrument already had.
            switch (res)
            {
                case "Rising":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("POS");
                    break;
                case "Falling":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("NEG");
                    break;
                case "Alternating":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("ALT");
                    break;
                case "Either":
                    scope.SCPI.TRIGger.EDGE.SLOPe.Command("EITH");
                    break;
                default:
                    break;
            }

            // Reads the edge back so the returned value reflects the instrument's state in the
            // same vocabulary as GetTriggerEdge.
            res = GetTriggerEdge();

            if (debug)
            {
                Console.WriteLine("SET: Trigger Edge:\t\t\t" + res);
            }

            return res;
        }




        /// <summary>
        /// This function gets the trigger level for the scope and gets the updated value.
        /// </summary>
        public override float GetTriggerLevel()
        {
            float result = 0;
            string ch = null;
            string levelStr;
            scope.SCPI.TRIGger.EDGE.LEVel.Query(ch, out double level); levelStr = Convert.ToString(level, CultureInfo.InvariantCulture);
            result = Convert.ToSingle(levelStr, CultureInfo.InvariantCulture);

            if (debug)
            {
                Console.WriteLine("Trigger level:\t\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
            }
            return result;
        }

        /// <summary>
        /// This function sets the trigger level for the scope. 
        /// </summary>
        public override float SetTriggerLevel(float res)
        {

            scope.SCPI.TRIGger.EDGE.LEVel.Command(res, null);
            if (debug)
            {
                // Only in debug mode is the returned level read back from the instrument.
                // Otherwise the argument is echoed.
                res = GetTriggerLevel();

                Console.WriteLine("SET: Trigger level:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
            }

            return res;
        }


        public override String GetTriggerSweep()
        {
            String res;
            scope.SCPI.TRIGger.SWEep.Query(out res);
            return res;
        }

        public override void SetTriggerSweep(String sweep)
        {
            scope.SCPI.TRIGger.SWEep.Command(sweep);
        }

        public override Dictionary<string, string> GetMeasurmentNames()
        {
            // Returns the driver's own dictionary, so changes made by the caller affect every
            // later call.
            return measNameConvert;
        }

        public override void ClearMeasure()
        {
            scope.SCPI.MEASure.CLEar.Command();
        }

        public override string Measurments()
        {
            string result = null;
            scope.SCPI.MEASure.RESults.Query(out result);
            return result;
        }

        public override void DGetVMax(string channel)
        {
            // Sends the VMAX command without reading a value; GetVMax performs the query.
            scope.SCPI.MEASure.VMAX.Command(channel);
        }

        public override float GetVMax(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.VMAX.Query(channel, out result);
            return (float)result;
        }

        public override void DGetVMin(string channel)
        {
            scope.SCPI.MEASure.VMIN.Command(channel);
        }

        public override float GetVMin(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.VMIN.Query(channel, out result);
            return (float)result;
        }

        public override void DGetVPP(string channel)
        {
            scope.SCPI.MEASure.VPP.Command(channel);
        }

        public override float GetVPP(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.VPP.Query(channel, out result);
            return (float)result;
        }

        public override void DGetFrequency(string channel)
        {
            scope.SCPI.MEASure.FREQuency.Command(channel);
        }

        public override float GetFrequency(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.FREQuency.Query(channel, out result);
            return (float)result;
        }

        public override void DGetRisetime(string channel)
        {
            scope.SCPI.MEASure.RISetime.Command(channel);
        }

        public override float GetRisetime(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.RISetime.Query(channel, out result);
            return (float)result;
        }

        public override void DGetFalltime(string channel)
        {
            scope.SCPI.MEASure.FALLtime.Command(channel);
        }

        public override float GetFalltime(string channel)
        {
            double result = 0.0;
            scope.SCPI.MEASure.FALLtime.Query(channel, out result);
            return (float)result;
        }

        public override double GetMarkerX1(out bool state, out string units, out int source)
        {

            string result = "";
            state = false;

            string channel;
            scope.SCPI.MARKer.X1Y1source.Query(out channel);
            // Converts the last character of the source name to a digit value by subtracting '0'
            // (48). For example, "CHAN2" gives 2. An empty string throws, and a name that does not
            // end in a digit gives an unrelated number.
            source = channel[channel.Length - 1] - 48;

            units = "s";

            scope.SCPI.MARKer.X1Position.Query(out double pos); result = Convert.ToString(pos, CultureInfo.InvariantCulture);

            double temp = Convert.ToDouble(result, CultureInfo.InvariantCulture);
            // Positions at or beyond ±9e36 leave state false but are still returned unchanged.
            if (temp > -9e+36 & temp < 9e+36)
            {
                state = true;
            }

            return temp;
        }

        public override double GetMarkerY1(out bool state, out string units, out int source)
        {

            string result = "";
            state = false;

            string channel;
            scope.SCPI.MARKer.X1Y1source.Query(out channel);
            // Same digit extraction as GetMarkerX1; the Y1 marker shares the X1Y1 source.
            source = channel[channel.Length - 1] - 48;

            units = "V";

            scope.SCPI.MARKer.Y1Position.Query(out double pos); result = Convert.ToString(pos, CultureInfo.InvariantCulture);

            double temp = Convert.ToDouble(result, CultureInfo.InvariantCulture);
            if (temp > -9e+36 & temp < 9e+36)
            {
                state = true;
            }

            return temp;
        }

        public override double GetMarkerX2(out bool state, out string units, out int source)
        {
            string result = "";
            state = false;

            string channel;
            scope.SCPI.MARKer.X2Y2source.Query(out channel);
            // Same digit extraction as GetMarkerX1, applied to the X2Y2 source.
            source = channel[channel.Length - 1] - 48;

            units = "s";

            scope.SCPI.MARKer.X2Position.Query(out double pos); result = Convert.ToString(pos, CultureInfo.InvariantCulture);

            double temp = Convert.ToDouble(result, CultureInfo.InvariantCulture);
            if (temp > -9e+36 & temp < 9e+36)
            {
                state = true;
            }

            return temp;
        }

        public override double GetMarkerY2(out bool state, out string units, out int source)
        {
            string result = "";
            state = false;

            string channel;
            scope.SCPI.MARKer.X2Y2source.Query(out channel);
            // The Y2 marker shares the X2Y2 source, so this query matches the one in GetMarkerX2.
            source = channel[channel.Length - 1] - 48;

            units = "V";

            scope.SCPI.MARKer.Y2Position.Query(out double pos); result = Convert.ToString(pos, CultureInfo.InvariantCulture);

            double temp = Convert.ToDouble(result, CultureInfo.InvariantCulture);
            if (temp > -9e+36 & temp < 9e+36)
            {
                state = true;
            }

            return temp;
        }

        public ScopeDriver6000()
        {
            // Matches the 1000-point cap enforced in SetNumberOfPoints.
            points = 1000;

            // Maps long measurement names to short labels for channels 1 to 4. Dictionary.Add
            // throws on a duplicate key, so every key must stay unique.
            measNameConvert = new Dictionary<string, string>();
            measNameConvert.Add("Maximum(1)", "Max(1)");
            measNameConvert.Add("Minimum(1)", "Min(1)");
            measNameConvert.Add("Fall Time(1)", "Fall(1)");
            measNameConvert.Add("Frequency(1)", "Freq(1)");
            measNameConvert.Add("Pk-Pk(1)", "Pk-Pk(1)");
            measNameConvert.Add("Rise Time(1)", "Rise(1)");			
            measNameConvert.Add("Maximum(2)", "Max(2)");
            measNameConvert.Add("Minimum(2)", "Min(2)");
            measNameConvert.Add("Fall Time(2)", "Fall(2)");
            measNameConvert.Add("Frequency(2)", "Freq(2)");
            measNameConvert.Add("Pk-Pk(2)", "Pk-Pk(2)");
            measNameConvert.Add("Rise Time(2)", "Rise(2)");
            measNameConvert.Add("Maximum(3)", "Max(3)");
            measNameConvert.Add("Minimum(3)", "Min(3)");
            measNameConvert.Add("Fall Time(3)", "Fall(3)");
            measNameConvert.Add("Frequency(3)", "Freq(3)");
            measNameConvert.Add("Pk-Pk(3)", "Pk-Pk(3)");
            measNameConvert.Add("Rise Time(3)", "Rise(3)");
            measNameConvert.Add("Maximum(4)", "Max(4)");
            measNameConvert.Add("Minimum(4)", "Min(4)");
            measNameConvert.Add("Fall Time(4)", "Fall(4)");
            measNameConvert.Add("Frequency(4)", "Freq(4)");
            measNameConvert.Add("Pk-Pk(4)", "Pk-Pk(4)");
            measNameConvert.Add("Rise Time(4)", "Rise(4)");
        }
    }
}
