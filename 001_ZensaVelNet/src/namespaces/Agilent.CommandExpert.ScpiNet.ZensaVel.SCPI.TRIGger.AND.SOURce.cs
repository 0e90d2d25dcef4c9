namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.SOURce {
	using System;
	
	/// <summary>Represents the SOURce subsystem.</summary>
	public class SOURceClass {
		/// <summary>
		/// Null until the node is found. All members use it without a check.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the SOURceClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A missing node surfaces later as a NullReferenceException on first use. Only that
			// exception type is absorbed here.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:AND:SOURce")).Resource));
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
				// Slot 0 holds the command syntax timeout, which is independent of slot 1.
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
				// Slot 1 pairs with Invoke(1, ...) in Query.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the trigger expression pattern.
		/// This method command sends the SCPI command <c>:TRIGger:AND:SOURce</c>.
		/// </summary>
		/// <param name="value"> Assigns a pattern expression, up to 32767 characters, to the value 1 or to the keyword DFLT, as
		/// shown in the Choices below. Value is specified relative to action designated in the <![CDATA[<string>]]> parameter. The form of the
		/// expression depends on the value of <![CDATA[<string>]]>, as shown below. </param>
		public virtual void Command(string @string, string value) {
			// Two slots in fixed order: the selector string, then the expression. Neither is
			// checked for length or form here.
			object[] args = new object[2];
			args[0] = @string;
			args[1] = value;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the trigger expression pattern.
		/// This method command sends the SCPI query <c>:TRIGger:AND:SOURce?</c>.
		/// </summary>
		/// <param name="value"> patterns, the value (1) equal to the number of waveforms is returned when the pattern is default
		/// and TRIGPATTERN(1) is not enabled. If TRIGPATTERN(1) is enabled, the expression is returned. </param>
		public virtual void Query(string @string, out string value) {
			object[] args = new object[1];
			// The selector is sent with the query, so the expression returned belongs to that
			// selector.
			args[0] = @string;
			object[] _returnArray = _behavior.Invoke(1, args);
			// Reference cast: a null reply stays null, and a non-string reply throws
			// InvalidCastException.
			value = ((string)(_returnArray[0]));
		}
		
	}
}
