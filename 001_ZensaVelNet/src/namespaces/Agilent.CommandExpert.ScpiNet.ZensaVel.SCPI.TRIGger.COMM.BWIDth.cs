namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.COMM.BWIDth {
	using System;
	
	/// <summary>Represents the BWIDth subsystem.</summary>
	public class BWIDthClass {
		/// <summary>
		/// Null until the node is resolved. Every member below dereferences it unchecked.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the BWIDthClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal BWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// Only a NullReferenceException from the lookup is caught, which leaves _behavior
			// null. Other exceptions propagate.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:COMM:BWIDth")).Resource));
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
				// Slot 0 timeout applies to the three Command overloads only.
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
				// Slot 1 timeout applies to Query only. It must stay paired with Invoke(1, ...).
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the communication trigger baud rate. In the absence of the ENcode qualifier, only the rising edge of the clock is
		/// considered, and there must be a rising edge even if the TYPE is set to RISing.
		/// This method command sends the SCPI command <c>:TRIGger:COMM:BWIDth</c>.
		/// </summary>
		/// <param name="bwidth_value"> The baud rate. </param>
		public virtual void Command(double bwidth_value) {
			// One slot for the baud rate. Index 0 selects the set syntax.
			object[] args = new object[1];
			args[0] = bwidth_value;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the communication trigger baud rate. In the absence of the ENcode qualifier, only the rising edge of the clock is
		/// considered, and there must be a rising edge even if the TYPE is set to RISing.
		/// This method command sends the SCPI command <c>:TRIGger:COMM:BWIDth</c>.
		/// </summary>
		/// <param name="bwidth_value"> The baud rate. </param>
		/// <param name="bwidth_valueUnits"> The units of the numerical value. </param>
		public virtual void Command(double bwidth_value, string bwidth_valueUnits) {
			object[] args = new object[1];
			// Rate and unit are wrapped together in one UnitaryValue, e.g. 9.6 with "k".
			args[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(bwidth_value, bwidth_valueUnits);
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the communication trigger baud rate. In the absence of the ENcode qualifier, only the rising edge of the clock is
		/// considered, and there must be a rising edge even if the TYPE is set to RISing.
		/// This method command sends the SCPI command <c>:TRIGger:COMM:BWIDth</c>.
		/// </summary>
		/// <param name="bwidth_value"> The baud rate. </param>
		public virtual void Command(string bwidth_value) {
			object[] args = new object[1];
			// Sent as text without parsing, for rate forms a double cannot carry.
			args[0] = bwidth_value;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the communication trigger baud rate.
		/// This method command sends the SCPI query <c>:TRIGger:COMM:BWIDth?</c>.
		/// </summary>
		/// <param name="bwidth_value"> The baud rate. </param>
		public virtual void Query(out double bwidth_value) {
			object[] args = new object[0];
			// Empty argument array. The rate comes back in element 0.
			object[] _returnArray = _behavior.Invoke(1, args);
			// Unboxing cast: element 0 must be a boxed double, or InvalidCastException is thrown.
			bwidth_value = ((double)(_returnArray[0]));
		}
		
	}
}
