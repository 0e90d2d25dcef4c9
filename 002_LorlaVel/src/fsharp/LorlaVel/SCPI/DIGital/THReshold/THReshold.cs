// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.THReshold {
	
	
	/// <summary>
	/// Proxy for DIGital&lt;d&gt;:THReshold. Index 0 sets the threshold and index 1 queries it. The
	/// double overloads send the numeric form, and the string overloads send a keyword.
	/// </summary>
	public class THResholdClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal THResholdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				// If this lookup throws NullReferenceException, _behavior is left null, and every
				// member below then throws when first used.
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:THReshold")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</remarks>
		public virtual int CommandTimeout {
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		/// <summary>
		///Sets the query timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Query timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>:THReshold?
		///</remarks>
		public virtual int QueryTimeout {
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Real value in range -8.000 to +8.000, units in Volts</param>
		public virtual void Command(uint DIGital_d_, double value) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// The value in volts is passed as is, and the -8 to +8 range is not checked here.
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		public virtual void Command(uint DIGital_d_, double value, string valueUnits) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// Value and unit are packed into one UnitaryValue, so the array keeps exactly two
			// slots: the suffix and the threshold.
			_inArray[1] = new Keysight.CommandExpert.DataModel.UnitaryValue(value, valueUnits);
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Valid values are user, UD, CMOS5, CMOS33, CMOS25, CMOS18, CMOS15, CMOS12, CMOS, ECL, PECL, LVPECL, LVCMOS33, LVCMOS25, LVCMOS18, LVCMOS15 and LVCMOS12</param>
		public virtual void Command(uint DIGital_d_, string value) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// The keyword is passed unchanged, with no check against the listed names.
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Real value in range -8.000 to +8.000, units in Volts</param>
		public virtual void Command(int DIGital_d_, double value) {
			// Identical to the uint double overload, except that the suffix is boxed as int.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		public virtual void Command(int DIGital_d_, double value, string valueUnits) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// This is the int-suffix form of the unit overload. It also packs value and unit into
			// the single second slot.
			_inArray[1] = new Keysight.CommandExpert.DataModel.UnitaryValue(value, valueUnits);
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:THReshold
		///Synopsis::DIGital<d>:THReshold {<threshold>|<user|CMOS5|CMOS33|CMOS25|CMOS18|CMOS15|CMOS12|CMOS|ECL|PECL|LVPECL|LVCMOS33|LVCMOS25|LVCMOS18|LVCMOS15|LVCMOS12>}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Valid values are user, UD, CMOS5, CMOS33, CMOS25, CMOS18, CMOS15, CMOS12, CMOS, ECL, PECL, LVPECL, LVCMOS33, LVCMOS25, LVCMOS18, LVCMOS15 and LVCMOS12</param>
		public virtual void Command(int DIGital_d_, string value) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DIGital<d>:THReshold?
		///Synopsis:
		///DIGital<d>:THReshold?
		///Query the digital channel threshold.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Response data is a real value in range -8.0 to +8.0, units in Volts</param>
		public virtual void Query(uint DIGital_d_, out double value) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This is an unboxing cast, which throws InvalidCastException unless the response is a
			// boxed double.
			value = ((double)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<d>:THReshold?
		///Synopsis:
		///DIGital<d>:THReshold?
		///Query the digital channel threshold.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Response data is a real value in range -8.0 to +8.0, units in Volts</param>
		public virtual void Query(int DIGital_d_, out double value) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			value = ((double)(_outArray[0]));
		}
	}
}
