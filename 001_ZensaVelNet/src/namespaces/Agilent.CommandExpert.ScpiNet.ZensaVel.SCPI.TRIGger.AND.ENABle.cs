namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ENABle {
	using System;
	
	/// <summary>Represents the ENABle subsystem.</summary>
	public class ENABleClass {
		/// <summary>
		/// Null until the node is resolved. Every member below dereferences it without a check.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the ENABleClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal ENABleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A NullReferenceException during lookup is caught and leaves _behavior null. Other
			// exception types escape the constructor.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:AND:ENABle")).Resource));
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
				// Slot 0 is the command syntax shared by all three Command overloads.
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
				// Slot 1 is the query syntax. Its timeout is kept apart from CommandTimeout.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Enables or disables the expression trigger sub-condition to either TRUE or FALSE based on the state of the pattern
		/// expression defined by the TRIGger:AND:SOURce command. When "TRUE" is selected, an expression "true" result causes a
		/// trigger. When "FALSE" is selected, an expression "false" result causes a trigger. Sending either of the two clearly
		/// highlights the fact that it is a trigger that is being generated, not a qualifier. To enable this trigger, execute
		/// the TRIGger:MODE command after setting the other triggers needed.
		/// This method command sends the SCPI command <c>:TRIGger:AND:ENABle</c>.
		/// </summary>
		/// <param name="boolean"> OFF | ON | 0 | 1 | TRUE | FALSE. </param>
		public virtual void Command(bool boolean) {
			// The bool is boxed as is, and turning it into a wire token is left to the behavior.
			object[] args = new object[1];
			args[0] = boolean;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Enables or disables the expression trigger sub-condition to either TRUE or FALSE based on the state of the pattern
		/// expression defined by the TRIGger:AND:SOURce command. When "TRUE" is selected, an expression "true" result causes a
		/// trigger. When "FALSE" is selected, an expression "false" result causes a trigger. Sending either of the two clearly
		/// highlights the fact that it is a trigger that is being generated, not a qualifier. To enable this trigger, execute
		/// the TRIGger:MODE command after setting the other triggers needed.
		/// This method command sends the SCPI command <c>:TRIGger:AND:ENABle</c>.
		/// </summary>
		/// <param name="boolean"> OFF | ON | 0 | 1 | TRUE | FALSE. </param>
		public virtual void Command(int boolean) {
			// The int overload covers the 0 and 1 forms. Other integers are passed through
			// unchanged, because no range check is made here.
			object[] args = new object[1];
			args[0] = boolean;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Enables or disables the expression trigger sub-condition to either TRUE or FALSE based on the state of the pattern
		/// expression defined by the TRIGger:AND:SOURce command. When "TRUE" is selected, an expression "true" result causes a
		/// trigger. When "FALSE" is selected, an expression "false" result causes a trigger. Sending either of the two clearly
		/// highlights the fact that it is a trigger that is being generated, not a qualifier. To enable this trigger, execute
		/// the TRIGger:MODE command after setting the other triggers needed.
		/// This method command sends the SCPI command <c>:TRIGger:AND:ENABle</c>.
		/// </summary>
		/// <param name="boolean"> OFF | ON | 0 | 1 | TRUE | FALSE. </param>
		public virtual void Command(string boolean) {
			// The string overload covers keyword forms such as ON, OFF, TRUE and FALSE. The text
			// is sent unchecked.
			object[] args = new object[1];
			args[0] = boolean;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the trigger edge qualifier state.
		/// This method command sends the SCPI query <c>:TRIGger:AND:ENABle?</c>.
		/// </summary>
		/// <param name="state"> Query returns the state of the edge qualifier in the expression trigger. 0 = OFF is returned when
		/// the edge qualifier is disabled. 1 = ON is returned when it is enabled. </param>
		public virtual void Query(out int state) {
			object[] args = new object[0];
			// No arguments are sent. The state comes back in element 0.
			object[] _returnArray = _behavior.Invoke(1, args);
			// Unboxing to int requires a boxed int in element 0. A boxed bool or double throws
			// InvalidCastException, even though Command accepts a bool.
			state = ((int)(_returnArray[0]));
		}
		
	}
}
