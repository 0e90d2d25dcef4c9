namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition.SOURce.HTHReshold {
	using System;
	
	/// <summary>Represents the HTHReshold subsystem.</summary>
	public class HTHResholdClass {
		/// <summary>
		/// Null until the node is found. Every member below dereferences it, so a failed lookup
		/// shows up only on first use.
		/// </summary>
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>Initializes a new instance of the HTHResholdClass class.</summary>
		/// <param name="rh">Resource handler to assign to the subsystem.</param>
		internal HTHResholdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// A null rh or a null node is absorbed here and leaves _behavior null. Other exception
			// types still reach the caller.
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:TRANsition:SOURce:HTHReshold")).Resource));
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
				// Slot 0 is the command syntax. Its timeout is independent of the query timeout in
				// slot 1.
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
				// Slot 1 is the query syntax invoked by Query, so the two indices must stay in
				// step.
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}

		/// <summary>
		/// Set the value for the high threshold for the transition time qualifier source as either an absolute voltage value, a
		/// percentage value, or using keywords.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce:HTHReshold</c>.
		/// </summary>
		/// <param name="string"> Specify absolute, percent or keyword. </param>
		/// <param name="level"> For "absolute", a NRf value is the level expressed in an appropriate units. Range is -8.0 V to +8.0
		/// V. For "percent", enter a NRf numeric value expressed in percent. Range is -200% to +200%. </param>
		public virtual void Command(string @string, double level) {
			// Two slots in fixed order: the mode string first, then the level. Swapping them would
			// put the level where the mode is expected.
			object[] args = new object[2];
			args[0] = @string;
			args[1] = level;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the value for the high threshold for the transition time qualifier source as either an absolute voltage value, a
		/// percentage value, or using keywords.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce:HTHReshold</c>.
		/// </summary>
		/// <param name="string"> Specify absolute, percent or keyword. </param>
		/// <param name="level"> For "absolute", a NRf value is the level expressed in an appropriate voltage units. Range is -8.0 V
		/// to +8.0 V. For "percent", this is a NRf numeric value expressed in percent. Range is -200% to +200%. </param>
		/// <param name="levelUnits"> The units of the numerical value. </param>
		public virtual void Command(string @string, double level, string levelUnits) {
			object[] args = new object[2];
			args[0] = @string;
			// Only the level carries units; the mode string stays a plain string. Example: level
			// 500 with levelUnits "mV".
			args[1] = new Keysight.CommandExpert.DataModel.UnitaryValue(level, levelUnits);
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Set the value for the high threshold for the transition time qualifier source as either an absolute voltage value, a
		/// percentage value, or using keywords.
		/// This method command sends the SCPI command <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce:HTHReshold</c>.
		/// </summary>
		/// <param name="string"> Specify absolute, percent or keyword. </param>
		/// <param name="level"> For "absolute", a NRf value is the level expressed in an appropriate units. Range is -8.0 V to +8.0
		/// V. For "percent", enter a NRf numeric value expressed in percent. Range is -200% to +200%. </param>
		public virtual void Command(string @string, string level) {
			object[] args = new object[2];
			// Both values are sent as text without parsing. This suits keyword modes, where the
			// level is not a number.
			args[0] = @string;
			args[1] = level;
			_behavior.Invoke(0, args);
		}

		/// <summary>
		/// Query the value for the high threshold for the transition time qualifier source as either an absolute voltage value
		/// or a percentage value.
		/// This method command sends the SCPI query <c>:TRIGger:ADVanced:VIOLation:TRANsition:SOURce:HTHReshold?</c>.
		/// </summary>
		/// <param name="string"> Specify absolute or percent. </param>
		/// <param name="level"> For "absolute", the query returns a NRf value in the default voltage units. For "percent", the
		/// query returns a NRf value expressed in percent. </param>
		public virtual void Query(string @string, out double level) {
			object[] args = new object[1];
			// The query still takes the mode string, so the same number can mean different things.
			// A reply of 50 is percent in percent mode and voltage in absolute mode.
			args[0] = @string;
			object[] _returnArray = _behavior.Invoke(1, args);
			// Reads only element 0 and unboxes it. Anything other than a boxed double throws
			// InvalidCastException.
			level = ((double)(_returnArray[0]));
		}
		
	}
}
