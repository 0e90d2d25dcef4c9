using System;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position {
	/// <summary>
	/// Wraps MARKer:X1Position. Both Command overloads use syntax 0 and the query uses syntax 1, so
	/// CommandTimeout covers both setters.
	/// </summary>
	public class X1PositionClass {
		private IBehavior _behavior;

		internal X1PositionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				// A failed lookup leaves _behavior null, and every setter and the query then throw
				// on first use.
				_behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:X1Position")).Resource;
			}
			catch (NullReferenceException) { }
		}

		/// <summary>
		/// Set the X1 waveform marker's horizontal position, relative to the trigger point.
		/// </summary>
		public virtual int CommandTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
		}

		/// <summary>
		/// Query the X1 waveform marker's horizontal position, relative to the trigger point.
		/// </summary>
		public virtual int QueryTimeout {
			get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
			set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
		}

		/// <summary>
		/// Set the X1 waveform marker's horizontal position, relative to the trigger point.
		/// </summary>
		/// 
		/// <param name="x1Position">Set the X1 waveform marker's horizontal position, relative to the trigger point.
		/// 
		/// Name        Type   Units     Details
		/// x1Position  real   seconds   -bigger-the-depth-or-history--seconds
		///                              -bigger-the-depth-or-history--seconds</param>
		/// 
		/// <keyword>MARK:X1Position</keyword>
		/// 
		/// <info>The value set in x1Position will set to the closest increment in the Marker's SCPI syntax.  This value is the number of allowable setting for the marker with respect to the Start/Stop limits and the current acquisition resolution.</info>
		public virtual void Command(double x1Position) {
			// Sends the bare number with no unit attached.
			var operation = _behavior.Invoke(0,x1Position);
		}

		/// <summary>
		/// Set the X1 waveform marker's horizontal position with respect to the reference horizontal marker.
		/// </summary>
		/// 
		/// <param name="x1Position">A real number defining of the current horizontal marker position. The default value is the current horizontal marker position in either units of time or Hz if the current waveform is an FFT. The resolution of the offset is dependent on the current acquisition resolution.</param>
		/// 
		/// <param name="x1PositionUnits">A string defining the units of measure for the X1 marker position setting. The units of time and frequency are in "SECond" and "HERTz" which allows the X1 marker position to be set on the main time base, the Zoom time base for the timebase window, or the frequency scale for an "FFTMag" and "FFTPhase" waveform. 
		/// 
		/// Name              Type  Range                                 Default                                                 
		/// x1PositionUnits   enum  "SECond" - Horizontal scale is seconds  "SECond" when not displaying an "FFTMag" or an "FFTPhase" waveform and "HERTz" when displaying an "FFTMag" or an "FFTPhase" waveform.
		///                         "HERTz" - Horizontal scale is Hz</param>
		/// 
		/// <keyword>MARK:X1Position</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass.Command(double)" />
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass.Command(double,string)" />
		public virtual void Command(double x1Position, string x1PositionUnits) {
			// Value and unit are bundled into one UnitaryValue so they travel as a single argument
			// to syntax 0, for example 2.5e-6 with "SECond" or 1.0e6 with "HERTz". The unit string
			// is not checked here.
			var operation = _behavior.Invoke(0, new UnitaryValue(x1Position, x1PositionUnits));
		}

		/// <summary>
		/// Query the X1 waveform marker's horizontal position, relative to the trigger point.
		/// </summary>
		/// 
		/// <param name="position">Query the X1 waveform marker's horizontal position, relative to the trigger point.
		/// 
		/// Name      Type  Range   Default  Details
		/// position  real  -inf...inf  0        -bigger-the-depth-or-history--seconds
		///                                      -bigger-the-depth-or-history--seconds.</param>
		/// 
		/// <keyword>MARK:X1Position</keyword>
		/// 
		/// <seealso cref="Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.X1Position.X1PositionClass.Command(double)" />
		public virtual void Query(out double position) {
			var operation = _behavior.Invoke(1);
			// Unboxing needs a boxed double exactly. A boxed int, float or string in operation[0]
			// throws InvalidCastException rather than being converted.
			position = (double)operation[0];
		}
	}
}
