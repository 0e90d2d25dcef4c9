/*
 * Provides a raw TCP transport for SCPI traffic and a driver that turns application calls into
 * instrument commands on a 3000X-series scope. IoTest sends bytes over a socket and reads replies
 * until a newline arrives. ScopeDriver3000 wraps a generated SCPI command object, which it builds
 * in NewConnection either from an address string or from any ScopeIoInterface such as IoTest. The
 * driver caches volts per division, start time, time range and point count in fields, and
 * ReadChanData uses them to scale raw waveform bytes into volts and timing metadata. Call init
 * first so the per-channel arrays exist, and call GetStartTime (directly or through a timebase or
 * trigger setter) before ReadChanData, or the timing metadata is built from zeros.
 */
using System;
using Log = Keysight.TelleTra.App.DemoScope.Scope.Log;
using Keysight.TelleTra.AppLibrary;
using System.Net.Sockets;
using System.Collections.Generic;
using Keysight.TelleTra.App.DemoScope;
using System.Xml.Serialization;
using System.IO;
using Keysight.CommunicationsFabric.Protocol;
using System.Threading;
using System.Collections.Generic;
using System.Text;
using System.Globalization;

namespace Keysight.TelleTra.App.DemoScope
{
	/// <summary>
	/// Socket-backed ScopeIoInterface whose SendMessage and SendAndReceiveMessage can be handed to
	/// the driver's NewConnection as its transport delegates.
	/// </summary>
	public class IoTest : ScopeIoInterface
	{
		private string addr;
		Socket _socket;
		/// <summary>
		/// Receive buffer of 0x100000 = 1,048,576 bytes; a reply must end before the buffer fills
		/// completely.
		/// </summary>
		private const int _bufferSize = 0x100000;

		/// <summary>
		/// Connects at construction time, but the result of Reconnect is not kept, so a failed
		/// connection shows up only when a later send throws.
		/// </summary>
		public IoTest(string addr)
		{
			this.addr = addr;
			this.Reconnect();
		}

		/******************************Command Expert Implimentation*********************************************/
		public void SendMessage(int timeout, byte[] buffer, long length)
		{
			// The timeout argument plays no part in this send.
			this._socket.Send(buffer, (int)length, 0); //send the bytes
		}

		/// <summary>
		/// Sends the command, then keeps receiving into one fresh buffer until the last byte
		/// received is a newline (0x0A). For example, reads of 100 and then 20 bytes leave
		/// readLength at 120, and the loop stops only if byte 119 is 0x0A.
		/// </summary>
		public void SendAndReceiveMessage(int timeout, byte[] sendBuffer, long sendLength, out byte[] readBuffer, out int readLength)
		{
			this._socket.Send(sendBuffer, (int)sendLength, 0);

			readBuffer = new byte[_bufferSize];
			readLength = 0;
			// A timeout of zero or less leaves whatever ReceiveTimeout the socket already had.
			if (timeout > 0)
				this._socket.ReceiveTimeout = timeout;
			do
			{
				// Each read appends at offset readLength and is limited to the space left, so
				// partial replies join in order.
				int received = this._socket.Receive(readBuffer, readLength, _bufferSize - readLength, 0);
				// Receive returns 0 only when the peer has closed the connection; the failing
				// command is decoded as UTF-8 into the message.
				if (received == 0)
					throw new Exception("Connection closed while reading result from command " + Encoding.UTF8.GetString(sendBuffer, 0, (int)sendLength));
				readLength += received;
				// Reaching exactly the buffer size is treated as overflow, so the largest reply
				// accepted is 1,048,575 bytes.
				if (readLength == _bufferSize)
					throw new Exception("Buffer overflow on reading result from command " + Encoding.UTF8.GetString(sendBuffer, 0, (int)sendLength));
			} while (readBuffer[readLength - 1] != 0xa);
		}

		/// <summary>
		/// Drops any existing socket and opens a new TCP connection to the stored address. Returns
		/// true on success and false on any exception.
		/// </summary>
		public bool Reconnect()
		{
			bool ret = false;

			if (_socket != null)
			{
				Close();
			}

			//open scope

			try
			{
				// The socket is assigned before Connect, so after a failed Connect the field holds
				// an unconnected socket rather than null.
				_socket = new Socket(  AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
				// Port 5025 is the usual SCPI raw-socket port.
				_socket.Connect(addr, 5025);

				ret = true;
			}
			catch (System.Exception)
			{
				ret = false;
			}

			return ret;
		}

		public override string ToString()
		{
			return this.addr;
		}

		/// <summary>
		/// Errors from Socket.Close are swallowed and the field is always cleared, so calling Close
		/// twice does nothing the second time.
		/// </summary>
		public void Close()
		{
			if (_socket != null)
			{
				try
				{
					_socket.Close();
				}
				catch
				{ }
				_socket = null;
			}
		}
	
	}
	/******************************3000X series 3202A Scope*********************************************/
	public class ScopeDriver3000 : ScopeDriverInterface
	{
		//instance of scope driver
		private Agilent.CommandExpert.ScpiNet.LorlaVel.FenvoBex scope;

		/// <summary>
		/// Timeouts in milliseconds: 15 s to connect, 10 s for ordinary commands, and 10 s while a
		/// screenshot is transferred.
		/// </summary>
		private const int CONNECTION_TIMEOUT_3000 = 15 * 1000;
		private const int DEFAULT_TIMEOUT_3000 = 10 * 1000;
		private const int SCREEN_CAPTURE_TIMEOUT_3000 = 10 * 1000;

		//Debug
		private Log log;
		/// <summary>
		/// Gates every Console trace in the driver; with false, no console output is produced.
		/// </summary>
		bool debug = false;

		/* Channel Parameters */
		float[][] ChTraceArr;

		/* Modify waveform to be 1,000 points */
		int points = 1000;
		/// <summary>
		/// Raw bytes from the most recent waveform read, one byte per point as set up by
		/// SetWaveforms.
		/// </summary>
		byte[] binary_block_data;
		/// <summary>
		/// Volts per division per channel, indexed by channel - 1. It starts at 1 and is refreshed
		/// by GetVoltPerDiv and SetVoltPerDiv, and ReadChanData uses it to place the reference
		/// marker.
		/// </summary>
		double[] yPerDiv;
		/// <summary>
		/// Timebase range and start time cached by GetStartTime; ReadChanData reads them without
		/// querying the scope.
		/// </summary>
		double range;
		float startTime;

		/* Map the scope specific name of measurments catched from scope to the unified name saved in template */
		Dictionary<string, string> measNameConvert = new Dictionary<string, string>
		{  {"Maximum(1)", "Max(1)"},
		   {"Minimum(1)", "Min(1)"},
		   {"Fall Time(1)", "Fall(1)"},
		   {"Frequency(1)", "Freq(1)"},
		   {"Pk-Pk(1)", "Pk-Pk(1)"},
		   {"Rise Time(1)", "Rise(1)"},
		   {"Maximum(2)", "Max(2)"},
		   {"Minimum(2)", "Min(2)"},
		   {"Fall Time(2)", "Fall(2)"},
		   {"Frequency(2)", "Freq(2)"},
		   {"Pk-Pk(2)", "Pk-Pk(2)"},
		   {"Rise Time(2)", "Rise(2)"},
		   {"Maximum(3)", "Max(3)"},
		   {"Minimum(3)", "Min(3)"},
		   {"Fall Time(3)", "Fall(3)"},
		   {"Frequency(3)", "Freq(3)"},
		   {"Pk-Pk(3)", "Pk-Pk(3)"},
		   {"Rise Time(3)", "Rise(3)"},
		   {"Maximum(4)", "Max(4)"},
		   {"Minimum(4)", "Min(4)"},
		   {"Fall Time(4)", "Fall(4)"},
		   {"Frequency(4)", "Freq(4)"},
		   {"Pk-Pk(4)", "Pk-Pk(4)"},
		   {"Rise Time(4)", "Rise(4)"}};

		/// <summary>
		/// Inits the scope by creating the driver instance and initial connection
		/// </summary>
		/// <param name="addrIo"></param>
		/// <param name="numChannels"></param>
		public override ArgMap init(object addrIo, int numChannels, Log log)
		{
			// Returns an empty option map. The arrays are sized before connecting so that every
			// later channel-indexed access (channel - 1) lands in range for channels
			// 1..numChannels.
			ArgMap exportOpts = new ArgMap();
			this.log = log;
			yPerDiv = new double[numChannels];
			ChTraceArr = new float[numChannels][];
			for (int i = 0; i < numChannels; i++)
			{
				ChTraceArr[i] = new float[1];
				yPerDiv[i] = 1;
			}
			NewConnection(addrIo);
			return exportOpts;
		}

		/// <summary>
		/// Closes and releases the scope object
		/// </summary>
		public override void Close()
		{
			// Safe to call repeatedly because the field is cleared after disposal.
			if (scope != null)
			{
				((IDisposable)scope).Dispose();
				scope = null;
			}
		}

		/// <summary>
		/// Runs the scope
		/// </summary>
		public override void RunScope()
		{
			// Every driver method below assumes init or NewConnection has set scope; before that,
			// the calls throw on the null field.
			scope.SCPI.RUN.Command();
		}

		/// <summary>
		/// Sends a request to the device for the status of the run/stop commands
		/// </summary>
		public override bool ScopeState()
		{
			int status;
			scope.SCPI.OPERegister.CONDition.Query(out status);
			// True when bit 3 (value 8) of the operation status condition register is set.
			if ((status & 0x0008) == 0x0008)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Save scope state to specified
		/// </summary>
		/// <param name="reg"></param>
		public override void SaveState(string reg)
		{
			// The register text is parsed as a 16-bit integer with invariant culture, and a
			// non-numeric value throws here.
			scope.SCPI.SAV.Command(System.Convert.ToInt16(reg, CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Instructs the scope to recall state from specified location
		/// </summary>
		/// <param name="reg"></param>
		public override bool RecallState(string reg)
		{
			// Any failure, including a register string that doesn't parse, is reported as false
			// instead of being thrown.
			bool ret = true;
			try
			{
				scope.SCPI.RCL.Command(System.Convert.ToInt16(reg, CultureInfo.InvariantCulture));
			}
			catch
			{
				ret = false;
			}
			return ret;
		}

		/// <summary>
		/// Instructs scope to capture a bit map image
		/// </summary>
		public override void ScreenCapture(out byte[] screen)
		{
			screen = null;
			// The transport's current default timeout is saved and raised for the image transfer,
			// then restored after the PNG bytes arrive.
			int defaultTimeout = this.scope.Transport.DefaultTimeout.Get();
			this.scope.Transport.DefaultTimeout.Set(SCREEN_CAPTURE_TIMEOUT_3000);
			/* Format the scope display for a portrait hardcopy snapshot */
			scope.SCPI.HARDcopy.LAYout.Command("PORTrait");
			/* Format the image for a PNG snapshot */
			scope.SCPI.SAVE.IMAGe.FORMat.Command("PNG");
			/* Disable color inversion */
			scope.SCPI.HARDcopy.INKSaver.Command(false);
			/* Query the image data and format it for color */
			scope.SCPI.DISPlay.DATA.Query("PNG", "COLor", out screen);

			/* Restore old Timeout value */
			this.scope.Transport.DefaultTimeout.Set(defaultTimeout);
		}

		/// <summary>
		/// Sets the waveform to be transfered from the scope
		/// </summary>
		public override void SetWaveforms(int chan)
		{
			// "None" is the fallback restored if reading the current batching mode itself throws.
			string oldBatching = "None";
			try
			{
				//Reduce the number of commands by batching them together
				oldBatching = scope.Transport.CommandBatching.Get();

				// With batching on, the waveform setup commands are held and sent together by
				// SendBatchedCommands, and the previous mode is restored on both the success and
				// the error path.
				scope.Transport.CommandBatching.Set("BatchAndReduce");

				/* Send the commands on different lines or the scope will error out */

				scope.SCPI.WAVeform.SOURce.Command("Channel" + System.Convert.ToString(chan, CultureInfo.InvariantCulture));
				scope.SCPI.WAVeform.POINts.MODE.Command("NORMal");
				scope.SCPI.WAVeform.FORMat.Command("BYTE");
				scope.SCPI.WAVeform.UNSigned.Command(true);
				// Uses the points field, which SetNumberOfPoints caps at 1000.
				scope.SCPI.WAVeform.POINts.CommandPoints(points);

				/* Send the batched commands and switch back to old way to send */
				scope.Transport.SendBatchedCommands.Invoke();
				scope.Transport.CommandBatching.Set(oldBatching);
			}
			catch (Exception ex)
			{
				scope.Transport.CommandBatching.Set(oldBatching);
				throw ex;
			}
		}

		/// <summary>
		/// Starts the acquisition process
		/// </summary>
		public override void Digitize()
		{
			scope.SCPI.DIGitize.Command();
		}

		/// <summary>
		/// Reads the specified channel data
		/// </summary>
		public override void ReadChanData(int channel, NumericVectorParameter<float> ChTrace, ScalarParameter<float> yRefPos)
		{
			int format;
			int type;
			int count;
			double xincrement;
			double xorigin;
			int xreference;
			double yincrement = 0;
			double yorigin = 0;
			int yreference = 0;
			int returnedPointNum = 0;

			// Re-applies source, format and point count before each read so the data matches the
			// requested channel.
			SetWaveforms(channel);

			//Newly added 04/13/2016 to fix the issue on empty channel will cause a crash
			scope.SCPI.WAVeform.POINts.Query1(out returnedPointNum);
			// A zero point count means the channel has nothing to read, so both the preamble and
			// the data query are skipped. A failing preamble query also forces the empty path.
			if (returnedPointNum > 0)
			{
				try
				{
					// The preamble overwrites returnedPointNum and supplies the scaling values
					// yincrement, yorigin and yreference that the conversion below uses.
					scope.SCPI.WAVeform.PREamble.Query(out format, out type, out returnedPointNum, out count, out xincrement, out xorigin, out xreference, out yincrement, out yorigin, out yreference);
				}
				catch (Exception)
				{
					returnedPointNum = 0;
				}
			}

			float[] chanData;
			bool clipped;
			if (returnedPointNum > 0)
			{
				this.scope.SCPI.WAVeform.DATA.QueryBYTE(out binary_block_data);

				// Marker position from the byte reference and the voltage origin. Example:
				// yreference 128, yorigin 0.5 V and 0.25 V/div give 128/256 - 0.5/(8 × 0.25) = 0.5
				// - 0.25 = 0.25.
				yRefPos.Value = (float)((yreference / 256.0) - (yorigin / (8 * yPerDiv[channel - 1])));

				chanData = new float[binary_block_data.Length];//sets trace equal to one of class variables
				// Also kept in the per-channel cache; the index assumes a 1-based channel number.
				ChTraceArr[channel - 1] = chanData;
				clipped = false;
				for (int i = 0; i < binary_block_data.Length; i++)
				{
					byte srcData = binary_block_data[i]; //original data read from scope
					// Byte codes 1 and 255 mark the trace as clipped, and one such sample is
					// enough.
					clipped = clipped || srcData == 1 || srcData == (byte)0xff;
					// Converts a byte to volts: (byte - yreference) × yincrement + yorigin.
					// Example: byte 200, yreference 128, yincrement 0.01 and yorigin 0.5 give 72 ×
					// 0.01 + 0.5 = 1.22 V.
					chanData[i] = System.Convert.ToSingle(((srcData - yreference) * yincrement) + yorigin);
				}
				ChTrace.SetXMetadata("start", startTime);
				// Sample spacing is the cached range divided by the sample count; 1 ms over 1000
				// bytes gives 1 µs. If GetStartTime has never run, range is 0 and so is the
				// spacing.
				ChTrace.SetXMetadata("delta", System.Convert.ToSingle(range / binary_block_data.Length));
			}
			else
			{
				// An empty channel produces null timing metadata, a null trace and clipped =
				// false.
				ChTrace.SetXMetadata("start", null);
				ChTrace.SetXMetadata("delta", null);
				clipped = false;
				chanData = null;
			}
			ChTrace.SetYMetadata("valueClipped", clipped);
			ChTrace.Value = chanData;
		}

		/// <summary>
		/// Creates the scope driver instance from an IP address or from an IO interface.
		/// </summary>
		/// <param name="addrIo">IP address of the scope or class implementing the ScopeIoInterface.</param>
		public override void NewConnection(object addrIo)
		{
			//use user provided io interface
			scope = null;
			// A string is taken as an address for the driver to connect with directly. Any other
			// object is cast to ScopeIoInterface, and an object of another type throws
			// InvalidCastException.
			if (addrIo is string) // connect form an ip address
			{
				scope = new Agilent.CommandExpert.ScpiNet.LorlaVel.FenvoBex((string)addrIo, CONNECTION_TIMEOUT_3000);
			}
			else
			{
				ScopeIoInterface ioInterface = (ScopeIoInterface)addrIo;
				//This declaration may lead to reconnect behaves weird.
				scope = new Agilent.CommandExpert.ScpiNet.LorlaVel.FenvoBex(ioInterface.SendMessage, ioInterface.SendAndReceiveMessage);
			}

			// Applies the 10 s default timeout and turns off the driver's automatic error queries
			// for either kind of connection.
			scope.Transport.DefaultTimeout.Set(DEFAULT_TIMEOUT_3000);
			scope.Transport.ErrorQueryBehavior.Set("None");
		}

		/// <summary>
		/// Polls scope status and user input to device to detect if a key has been pressed
		/// </summary>
		/// <returns></returns>
		public override bool IsKeyPressed()
		{
			int status;
			scope.SCPI.ESR.Query(out status);
			// Tests bit 6 (0x40) of the Standard Event Status Register, which IEEE 488.2 defines
			// as user request; under that standard the query also clears the register.
			return ((status & 0x0040) == 0x0040);
		}

		/// <summary>
		/// Gets the current error string from the scope
		/// </summary>
		/// <returns>Error string</returns>
		public override string GetError()
		{
			int errorInt;
			string errorString;
			// Only the text is returned, and the numeric error code is dropped.
			scope.SCPI.SYSTem.ERRor.Query(out errorInt, out errorString);
			return errorString;
		}

		//==================================== Volt per division ==============================
		public override float GetVoltPerDiv(int channel)
		{
			double ret = 0;
			scope.SCPI.CHANnel.SCALe.Query((uint)channel, out ret);
			if (debug) Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(ret, CultureInfo.InvariantCulture));
			// Caches the scale for ReadChanData's reference-position calculation; channel is
			// 1-based.
			yPerDiv[channel - 1] = ret;
			return (float)ret;
		}
		public override float SetVoltPerDiv(int channel, float propValue)
		{
			double volt = propValue;
			scope.SCPI.CHANnel.SCALe.Command((uint)channel, volt);
			if (debug) Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt per div:\t\t" + Convert.ToString(volt, CultureInfo.InvariantCulture));
			// Caches the requested value, not a value read back from the scope.
			yPerDiv[channel - 1] = volt;
			return (float)volt;
		}
		//==================================== Voltage offset ==============================
		public override float GetVoltOffset(int channel)
		{
			double calVolt = 0;
			scope.SCPI.CHANnel.OFFSet.Query((uint)channel, out calVolt);
			if (debug) Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(calVolt, CultureInfo.InvariantCulture));
			return (float)calVolt;
		}
		public override float SetVoltOffset(int channel, float res)
		{
			scope.SCPI.CHANnel.OFFSet.Command((uint)channel, res);
			if (debug) Console.WriteLine("SET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " Volt offset:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
			return (float)res;
		}

		public override float GetProbeAttenuation(int ch)
		{
			// The initial value of 1 is overwritten by the query's out parameter.
			double probe = 1;
			scope.SCPI.CHANnel.PROBe.Query(ch, out probe);
			return System.Convert.ToSingle(probe);
		}

		public override bool GetChannelState(int channel)
		{
			bool state = false;
			scope.SCPI.CHANnel.DISPlay.Query((uint)channel, out state);
			return state;
		}

		public override bool SetChannelState(int channel, bool res)
		{
			scope.SCPI.CHANnel.DISPlay.Command((uint)channel, res);
			// The trace says GET even though this is a set.
			if (debug) Console.WriteLine("GET CH" + Convert.ToString(channel, CultureInfo.InvariantCulture) + " State:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
			return res;
		}

		public override void SetActiveChannel(int ch)
		{
			scope.SCPI.WAVeform.SOURce.Command("Channel" + Convert.ToString(ch, CultureInfo.InvariantCulture));
		}

		//==================================== Time per record ==============================
		public override double GetTimePerRecord()
		{
			double time = 0;
			scope.SCPI.TIMebase.RANGe.Query(out time);
			if (debug) Console.WriteLine("GET time per record:\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
			return time;
		}

		public override double SetTimePerRecord(double time)
		{
			scope.SCPI.TIMebase.RANGe.Command(time);
			// Reads the range back, so the return value is what the scope actually applied rather
			// than what was requested.
			scope.SCPI.TIMebase.RANGe.Query(out time);
			if (debug) Console.WriteLine("SET: Time per record:\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
			return time;
		}

		//==================================== Time per division ==============================
		public override float GetTimePerDiv()
		{
			double time = 0;
			scope.SCPI.TIMebase.SCALe.Query(out time);
			if (debug) Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
			return System.Convert.ToSingle(time);
		}

		public override float SetTimePerDiv(float propValue)
		{
			double time = Convert.ToDouble(propValue);
			scope.SCPI.TIMebase.SCALe.Command(time);
			// Refreshes the cached range and start time, since a new scale changes both.
			GetStartTime();
			if (debug) Console.WriteLine("Time per div:\t\t\t" + Convert.ToString(time, CultureInfo.InvariantCulture));
			return (float)time;
		}
		//==================================== Start time ==============================
		public override float GetStartTime()
		{
			double position;
			double sTime = 0;

			scope.SCPI.TIMebase.RANGe.Query(out this.range);
			scope.SCPI.TIMebase.POSition.Query(out position);

			// Start time is half the range before the timebase position. Example: range 1 ms and
			// position 0 give -0.5 ms; position 0.2 ms gives -0.3 ms.
			sTime = (-range / 2) + position;
			if (debug) Console.WriteLine("Start time:\t\t\t" + Convert.ToString(sTime, CultureInfo.InvariantCulture));

			this.startTime = Convert.ToSingle(sTime);
			return startTime;
		}
		//==================================== Time mode ==============================
		public override string GetTimeMode()
		{
			string res = "MAIN";
			scope.SCPI.TIMebase.MODE.Query(out res);
			return res;
		}

		public override void SetTimeMode(string mode)
		{

			scope.SCPI.TIMebase.MODE.Command(mode);
		}
		public override void SetAcqMode(string mode)
		{
			scope.SCPI.ACQuire.MODE.Command(mode);
		}

		//==================================== Time reference ==============================
		public override string GetTimebaseReference()
		{
			string res = "";
			scope.SCPI.TIMebase.REFerence.Query(out res);
			if (debug) Console.WriteLine("Time reference:\t\t\t" + res);
			return res;
		}

		public override string SetTimebaseReference(string res)
		{

			scope.SCPI.TIMebase.REFerence.Command(res);
			if (debug) Console.WriteLine("Time reference:\t\t\t" + res);
			return res;
		}

		public override double GetTriggerOffset()
		{
			double res = 0;

			scope.SCPI.TIMebase.POSition.Query(out res);
			if (debug) Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
			// The value passes through float, so only single precision is returned even though the
			// return type is double.
			return (float)res;
		}
		//==================================== Trigger offset ==============================
		public override double SetTriggerOffset(double res)
		{
			double calRes = res;
			scope.SCPI.TIMebase.POSition.Command(calRes);
			// Refreshes the cached start time, which depends on the position that was just set.
			this.startTime = GetStartTime();
			if (debug) Console.WriteLine("Trigger offset:\t\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
			return res;
		}

		public override void Autoscale()
		{
			scope.SCPI.AUToscale.Command();
		}

		public override string GetInterpolation()
		{
			// No scope traffic here: the getter always reports "None" and the setter only echoes
			// its argument.
			string res = "None";

			if (debug) Console.WriteLine("Interpolation:\t\t\t" + res);
			return res;
		}

		public override string SetInterpolation(string res)
		{
			if (debug) Console.WriteLine("SET: Interpolation:\t\t\t" + res);
			return res;
		}

		//==================================== Autoscale ==============================
		/// <summary>
		/// GET: Querys the scope for the current value of the acquire autoscale 
		/// </summary>
		/// <returns>Value of automatic autoscale of the scope</returns>
		public override string GetAcqAutoscale()
		{
			string type = "NORM";
			scope.SCPI.AUToscale.AMODE.Query(out type);
			if (debug) Console.WriteLine("Autoscale:\t\t\t" + type);
			return type;
		}

		/// <summary>
		/// SET: Sets the desired autoscale mode for the scope.
		/// </summary>
		/// <param name="res"></param>
		/// <returns>The value the MSO function knows it used.</returns>
		public override string SetAcqAutoscale(string res)
		{
			scope.SCPI.AUToscale.AMODE.Command(res);
			return res;
		}

		//==================================== Acquisition type ==============================
		public override string GetAcqType()
		{
			string type = "normal";

			// MSO specific.
			scope.SCPI.WAVeform.TYPE.Query(out type);
			if (debug) Console.WriteLine("Acquisition type:\t\t" + type);
			return type;
		}

		public override string SetAcqType(string res)
		{
			scope.SCPI.ACQuire.TYPE.Command(res);
			if (debug)
			{
				// Only in debug mode does the return value become the value read back; otherwise
				// the argument is echoed.
				res = GetAcqType();
				Console.WriteLine("SET: Acquisition type:\t\t\t" + res);
			}
			return res;
		}

		//==================================== Length ==============================
		public override int GetNumberOfPoints()
		{
			int points = 0;
			// This local shadows the points field, so the query reports the scope's value without
			// changing the cached request.
			scope.SCPI.WAVeform.POINts.Query1(out points);
			if (debug) Console.WriteLine("Waveform length:\t\t" + Convert.ToString(points, CultureInfo.InvariantCulture));
			return points;
		}

		public override int SetNumberOfPoints(int res)
		{
			// Requests above 1000 are cut to 1000, and the capped value is stored for SetWaveforms
			// and returned.
			if (res > 1000)
				res = 1000;
			points = res;
			scope.SCPI.WAVeform.POINts.CommandPoints(Convert.ToString(res, CultureInfo.InvariantCulture));
			scope.SCPI.WAVeform.POINts.CommandPointsMode("NORMal");
			if (debug) Console.WriteLine("SET: Number of points:\t\t" + Convert.ToString(res, CultureInfo.InvariantCulture));
			return res;
		}

		public override int GetRecordLength()
		{
			int record = 0;
			scope.SCPI.ACQuire.POINts.Query(out record);
			if (debug) Console.WriteLine("Acquistion length:\t\t" + Convert.ToString(record, CultureInfo.InvariantCulture));
			return record;
		}

		//==================================== Trigger ==============================
		public override string SetTriggerType(string type)
		{
			scope.SCPI.TRIGger.MODE.Command(type);
			return type;
		}

		public override string GetTriggerSource()
		{
			string src = "Channle1";
			scope.SCPI.TRIGger.EDGE.SOURce.Query(out src);
			if (debug) Console.WriteLine("Trigger source:\t\t\t" + src);
			return src;
		}

		public override string SetTriggerSource(string res)
		{
			scope.SCPI.TRIGger.EDGE.SOURce.Command(res);
			// Returns the source the scope reports after the command, not the argument.
			res = GetTriggerSource();
			if (debug) Console.WriteLine("SET: Trigger source:\t\t" + res);
			return res;
		}

		public override string GetTriggerEdge()
		{
			string edge = "Positive";
			scope.SCPI.TRIGger.EDGE.SLOPe.Query(out edge);
			// Short slope replies are turned into the names SetTriggerEdge accepts; any other
			// reply is returned unchanged.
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
			}
			if (debug) Console.WriteLine("Trigger edge:\t\t\t" + edge);
			return edge;
		}

		public override string SetTriggerEdge(string res)
		{
			// A name outside the four cases sends no command, and the read-back below then reports
			// the unchanged slope.
			switch (res)
			{
				case "Rising": scope.SCPI.TRIGger.EDGE.SLOPe.Command("POS"); break;
				case "Falling": scope.SCPI.TRIGger.EDGE.SLOPe.Command("NEG"); break;
				case "Alternating": scope.SCPI.TRIGger.EDGE.SLOPe.Command("ALT"); break;
				case "Either": scope.SCPI.TRIGger.EDGE.SLOPe.Command("EITH"); break;
			}
			res = GetTriggerEdge();
			if (debug) Console.WriteLine("SET: Trigger Edge:\t\t\t" + res);
			return res;
		}

		public override float GetTriggerLevel()
		{
			float triggerLevel = 0;
			double TRIGLev = 0;
			// The first argument is passed as null.
			scope.SCPI.TRIGger.LEVel.Query(null, out TRIGLev);
			triggerLevel = System.Convert.ToSingle(TRIGLev);
			if (debug) Console.WriteLine("Trigger level:\t\t\t" + Convert.ToString(triggerLevel, CultureInfo.InvariantCulture));
			return triggerLevel;
		}

		public override float SetTriggerLevel(float propValue)
		{
			double result = Convert.ToDouble(propValue);
			scope.SCPI.TRIGger.EDGE.LEVel.Command(result, null);
			// Refreshes the cached start time and range as part of setting the level.
			this.startTime = GetStartTime();
			if (debug)
			{
				// Only in debug mode is the return value replaced by the level read back from the
				// scope.
				result = GetTriggerLevel();
				Console.WriteLine("SET: Trigger level:\t\t\t" + Convert.ToString(result, CultureInfo.InvariantCulture));
			}
			return (float)result;
		}

		public override string GetTriggerSweep()
		{

			string sweep;
			scope.SCPI.TRIGger.SWEep.Query(out sweep);
			return sweep;

		}

		public override void SetTriggerSweep(string sweep)
		{
			scope.SCPI.TRIGger.SWEep.Command(sweep);
		}

		public override Dictionary<string, string> GetMeasurmentNames()
		{
			// Returns the shared dictionary itself, so changes made by a caller also change the
			// driver's own mapping.
			return measNameConvert;
		}

		public override void ClearMeasure()
		{
			scope.SCPI.MEASure.CLEar.Command();
		}

		/// <summary>
		/// Query the measured results on the scope
		/// </summary>
		public override string Measurments()
		{
			string Meas = null;
			scope.SCPI.MEASure.RESults.Query(out Meas);
			return Meas;
		}

		/// <summary>
		/// Make measurments on the scope
		/// /// </summary>
		public override void DGetVMax(string channel)
		{
			// The D-prefixed methods send the measurement command only; the matching Get methods
			// run the query and return its value as float.
			scope.SCPI.MEASure.VMAX.Command(channel);
		}

		/// <summary>
		/// Read Measurments from screen
		/// /// </summary>
		public override float GetVMax(string channel)
		{
			double maxV = 0;

			scope.SCPI.MEASure.VMAX.Query(channel, out maxV);

			return (float)maxV;
		}

		public override void DGetVMin(string channel)
		{
			scope.SCPI.MEASure.VMIN.Command(channel);
		}

		public override float GetVMin(string channel)
		{
			double minV = 0;

			scope.SCPI.MEASure.VMIN.Query(channel, out minV);

			return (float)minV;
		}

		public override void DGetVPP(string channel)
		{

			scope.SCPI.MEASure.VPP.Command(channel);
		}

		public override float GetVPP(string channel)
		{
			double VPP = 0;

			scope.SCPI.MEASure.VPP.Query(channel, out VPP);

			return (float)VPP;
		}

		public override void DGetFrequency(string channel)
		{

			scope.SCPI.MEASure.FREQuency.Command(channel);
		}

		public override float GetFrequency(string channel)
		{
			double freq = 0;

			scope.SCPI.MEASure.FREQuency.Query(channel, out freq);

			return (float)freq;
		}

		public override void DGetRisetime(string channel)
		{

			scope.SCPI.MEASure.RISetime.Command(channel);

		}

		public override float GetRisetime(string channel)
		{
			double riseTime = 0;

			scope.SCPI.MEASure.RISetime.Query(channel, out riseTime);

			return (float)riseTime;
		}

		public override void DGetFalltime(string channel)
		{

			scope.SCPI.MEASure.FALLtime.Command(channel);

		}

		public override float GetFalltime(string channel)
		{
			double fallTime = 0;

			scope.SCPI.MEASure.FALLtime.Query(channel, out fallTime);

			return (float)fallTime;
		}

		/******************************Marker Functions*********************************************/
		public override double GetMarkerX1(out bool state, out string units, out int source)
		{
			double x1 = 0;
			state = false;
			string markersource;
			scope.SCPI.MARKer.X1Y1source.Query(out markersource);
			// The source number is the last character of the reply converted to a digit, so a
			// reply ending in "2" gives 2.
			source = Convert.ToInt16(markersource[markersource.Length - 1] - '0');
			units = "s";
			scope.SCPI.MARKer.X1Position.Query(out x1);
			// Values at or beyond ±9e37 are taken as no marker; SCPI reports not-a-number as
			// 9.91E+37, so state stays false then.
			if (x1 > -9e+37 && x1 < 9e+37)
			{
				state = true;
			}
			return x1;
		}

		public override double GetMarkerX2(out bool state, out string units, out int source)
		{
			double x2 = 0;
			state = false;
			string markersource;
			scope.SCPI.MARKer.X2Y2source.Query(out markersource);
			// Same last-digit parsing as the X1 marker, applied to the X2/Y2 source.
			source = Convert.ToInt16(markersource[markersource.Length - 1] - '0');
			units = "s";
			scope.SCPI.MARKer.X2Position.Query(out x2);
			if (x2 > -9e+37 && x2 < 9e+37)
			{
				state = true;
			}
			return x2;
		}

		public override double GetMarkerY1(out bool state, out string units, out int source)
		{
			double y1 = 0;
			state = false;
			string markersource;
			scope.SCPI.MARKer.X1Y1source.Query(out markersource);
			// The Y1 marker shares its source with X1, and its value is reported in volts rather
			// than seconds.
			source = Convert.ToInt16(markersource[markersource.Length - 1] - '0');
			units = "V";
			scope.SCPI.MARKer.Y1Position.Query(out y1);
			if (y1 > -9e+37 && y1 < 9e+37)
			{
				state = true;
			}
			return y1;
		}

		public override double GetMarkerY2(out bool state, out string units, out int source)
		{
			double y2 = 0;
			state = false;
			string markersource;
			scope.SCPI.MARKer.X2Y2source.Query(out markersource);
			// The Y2 marker shares the X2/Y2 source; the same ±9e37 range decides whether it
			// counts as set.
			source = Convert.ToInt16(markersource[markersource.Length - 1] - '0');
			units = "V";
			scope.SCPI.MARKer.Y2Position.Query(out y2);
			if (y2 > -9e+37 && y2 < 9e+37)
			{
				state = true;
			}
			return y2;
		}
	}

}
