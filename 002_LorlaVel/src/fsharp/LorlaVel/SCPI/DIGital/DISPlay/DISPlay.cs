// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.DISPlay {
	
	
	/// <summary>
	/// Proxy for DIGital&lt;d&gt;:DISPlay. Index 0 is the set command and index 1 is the query.
	/// </summary>
	public class DISPlayClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		/// <summary>
		/// If the lookup throws NullReferenceException, _behavior stays null. The timeouts, Command
		/// and Query then throw when first used.
		/// </summary>
		internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:DISPlay")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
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
		///:DIGital<d>:DISPlay?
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
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint DIGital_d_, bool display) {
			// Slot 0 is the suffix and slot 1 is the state. This order must match the syntax
			// parameters.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint DIGital_d_, int display) {
			// The int is boxed unchanged, so values other than 0 and 1 are not rejected here.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(uint DIGital_d_, string display) {
			// The string is passed through as given, with no check against 0, 1, OFF or ON.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int DIGital_d_, bool display) {
			// Identical to the uint overload, except that the suffix is boxed as int.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int DIGital_d_, int display) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:DISPlay
		///Synopsis::DIGital<d>:DISPlay {{0|OFF}|{1|ON}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int DIGital_d_, string display) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = display;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DIGital<d>:DISPlay?
		///Synopsis:
		///DIGital<d>:DISPlay?
		///Query whether the digital channel is displayed.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Query(uint DIGital_d_, out bool display) {
			// Only the suffix is sent, and the display state comes back as element 0.
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This is an unboxing cast. It throws InvalidCastException unless element 0 is a boxed
			// bool, and NullReferenceException if it is null.
			display = ((bool)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<d>:DISPlay?
		///Synopsis:
		///DIGital<d>:DISPlay?
		///Query whether the digital channel is displayed.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="display">Valid values are 0, 1, OFF and ON</param>
		public virtual void Query(int DIGital_d_, out bool display) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			display = ((bool)(_outArray[0]));
		}
	}
}
