namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.GTHan {
	using System;
	
	/// <summary>Represents the GTHan subsystem.</summary>
	public class GTHanClass {
		/// <summary>
		/// Null until the constructor finds the node. All later members dereference it without a
		/// check.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the GTHanClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal GTHanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// Only a NullReferenceException from the lookup is absorbed, which leaves _behavior
			// null. Later calls then fail with the same exception type.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:TRANsition:GTHan")).Resource));
			}
			catch (System.NullReferenceException ) {
			}
		}
		
		/// <summary>Gets or sets the timeout, in milliseconds, for communication with the instrument.</summary>
		/// <remarks>
		/// <para>The <see cref="CommandTimeout" /> property instructs the I/O library how long to wait for a
		/// response from the instrument.  If the instrument does not respond before the timeout expires, an error is generated.</para>
		/// <para>A caller should always expect the timeout and catch the exception.  When catching the exception, the caller should
		/// check to see if the command actually completed.  Missing the timeout is often a normal condition.  For instance, the
		/// firmware upgrade can take several seconds and a caller may set <see cref="CommandTimeout" /> to a value less than the
		/// expected upgrade time in order to achieve a logical flow.</para>
		/// </remarks>
		public virtual int CommandTimeout {
			get {
				// Slot 0 belongs to the command syntax used by Invoke(0, ...). Its timeout is
				// independent of QueryTimeout.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary>Gets or sets the timeout, in milliseconds, for communication with the instrument.</summary>
		/// <remarks>
		/// <para>The <see cref="QueryTimeout" /> property instructs the I/O library how long to wait for a
		/// response from the instrument.  If the instrument does not respond before the timeout expires, an error is generated.</para>
		/// <para>A caller should always expect the timeout and catch the exception.  When catching the exception, the caller should
		/// check to see if the command actually completed.  Missing the timeout is often a normal condition.  For instance, the
		/// firmware upgrade can take several seconds and a caller may set <see cref="QueryTimeout" /> to a value less than the
		/// expected upgrade time in order to achieve a logical flow.</para>
		/// </remarks>
		public virtual int QueryTimeout {
			get {
				// Slot 1 belongs to the query syntax used by Invoke(1, ...). Changing it does not
				// affect Command calls.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the transition time qualifier gt-half-threshold sub-condition time to the specified value. This sub-condition is
		/// logically ANDed with the signal source level qualifier and the slope (TYPE) of the signal.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:GTHan</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value. </param>
		public virtual void Command(double time) {
			// Exactly one argument, matching the single time parameter. Index 0 selects the set
			// syntax.
			object[] args = new object[1];
			args[0] = time;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the transition time qualifier gt-half-threshold sub-condition time to the specified value. This sub-condition is
		/// logically ANDed with the signal source level qualifier and the slope (TYPE) of the signal.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:GTHan</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value </param>
		/// <param name="timeUnits"> The units of the numerical value. </param>
		public virtual void Command(double time, string timeUnits) {
			object[] args = new object[1];
			// Number and unit are wrapped into one UnitaryValue in the same slot, e.g. 10 with
			// "us" rather than a bare number.
			args[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits);
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the transition time qualifier gt-half-threshold sub-condition time to the specified value. This sub-condition is
		/// logically ANDed with the signal source level qualifier and the slope (TYPE) of the signal.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:GTHan</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value </param>
		public virtual void Command(string time) {
			object[] args = new object[1];
			// Sent as text without parsing, for inputs that are not a plain double.
			args[0] = time;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the transition time qualifier gt-half-threshold sub-condition time.
		/// This method command sends the SCPI query <c>:TRIGger:ADVanced:VIOLation:TRANsition:GTHan?</c>.
		/// </summary>
		/// <param name="time"> The minimum time required for a waveform to be either above the current high-level threshold or
		/// below the current low-level threshold before actually being defined as being above or below for the purpose of
		/// activating the runt sub-condition. </param>
		public virtual void Query(out double time) {
			object[] args = new object[0];
			// The query sends an empty argument array and takes its answer from element 0 of the
			// result.
			object[] _returnArray = _behavior.Invoke(1, args);
			// Unboxing requires a boxed double in element 0. Any other boxed type throws
			// InvalidCastException.
			time = ((double)(_returnArray[0]));
		}
		
	}
}
