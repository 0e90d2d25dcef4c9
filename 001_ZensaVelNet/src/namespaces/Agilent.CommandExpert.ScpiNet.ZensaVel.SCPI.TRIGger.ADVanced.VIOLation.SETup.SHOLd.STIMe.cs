namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.STIMe {
	using System;
	
	/// <summary>Represents the STIMe subsystem.</summary>
	public class STIMeClass {
		/// <summary>
		/// Stays null until the constructor resolves the SCPI node. Every member below dereferences
		/// it, so a failed lookup surfaces as a NullReferenceException on first use rather than
		/// here.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the STIMeClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal STIMeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A null rh, or a node lookup that returns null, lands in the catch and leaves
			// _behavior null. Exception types other than NullReferenceException still propagate
			// out of the constructor.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SHOLd:STIMe")).Resource));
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
				// Syntax slot 0 is the command form. Its timeout is kept apart from the query
				// timeout in slot 1, so setting one leaves the other unchanged.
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
				// Slot 1 must stay paired with Invoke(1, ...) in Query; otherwise this timeout
				// would govern the wrong syntax.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the setup/hold violation setup sub-condition minimum setup-time to the specified value. This sub-condition is
		/// logically ANDed with the hold time qualifier.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:SETup:SHOLd:STIMe</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value. </param>
		public virtual void Command(double time) {
			// The array length must match the single parameter of the command syntax. Invoke index
			// 0 selects the set form.
			object[] args = new object[1];
			args[0] = time;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the setup/hold violation setup sub-condition minimum setup-time to the specified value. This sub-condition is
		/// logically ANDed with the hold time qualifier.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:SETup:SHOLd:STIMe</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value </param>
		/// <param name="timeUnits"> The units of the numerical value. </param>
		public virtual void Command(double time, string timeUnits) {
			object[] args = new object[1];
			// Value and unit travel together as one UnitaryValue in the same single slot, e.g.
			// time 2.5 with timeUnits "ns".
			args[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits);
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the setup/hold violation setup sub-condition minimum setup-time to the specified value. This sub-condition is
		/// logically ANDed with the hold time qualifier.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:SETup:SHOLd:STIMe</c>.
		/// </summary>
		/// <param name="time"> A NRf numeric value </param>
		public virtual void Command(string time) {
			object[] args = new object[1];
			// The string is passed through unparsed, so it can carry values or keywords that a
			// double cannot.
			args[0] = time;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the setup/hold violation setup sub-condition minimum setup-time.
		/// This method command sends the SCPI query <c>:TRIGger:ADVanced:VIOLation:SETup:SHOLd:STIMe?</c>.
		/// </summary>
		/// <param name="time"> The minimum time an input must be held before and after the clock signal to qualify it. </param>
		public virtual void Query(out double time) {
			object[] args = new object[0];
			// The query takes no arguments. The reply is read from the first element of the
			// returned array.
			object[] _returnArray = _behavior.Invoke(1, args);
			// This unboxing cast throws InvalidCastException unless the element is a boxed double;
			// a boxed int or a string fails as well.
			time = ((double)(_returnArray[0]));
		}
		
	}
}
