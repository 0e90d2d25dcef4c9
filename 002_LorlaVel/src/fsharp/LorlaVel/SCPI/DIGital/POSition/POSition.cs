// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.POSition {
	
	
	/// <summary>
	/// Proxy for DIGital&lt;d&gt;:POSition. Index 0 sets the offset and index 1 queries it.
	/// </summary>
	public class POSitionClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal POSitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:POSition")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>:POSition <offset>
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
		///:DIGital<d>:POSition?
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
		///CommandName:DIGital<d>:POSition
		///Synopsis::DIGital<d>:POSition <offset>
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="position">Valid values are -128 to 127</param>
		public virtual void Command(uint DIGital_d_, int position) {
			// position is a full int, but only -128 to 127 is documented. Values outside that
			// range are handed to Invoke unchanged.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = position;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:POSition
		///Synopsis::DIGital<d>:POSition <offset>
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="position">Valid values are -128 to 127</param>
		public virtual void Command(int DIGital_d_, int position) {
			// Identical to the uint overload, except that the suffix is boxed as int.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = position;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DIGital<d>:POSition?
		///Synopsis:
		///DIGital<d>:POSition?
		///Query the digital channel position. Response is in divisions from the center of the graticule with positive numbers being above center.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="position">Response data is an integer value from -128 to 127</param>
		public virtual void Query(uint DIGital_d_, out int position) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This unboxing cast needs exactly a boxed int. A response boxed as long, short or
			// double throws InvalidCastException, even when the number would fit.
			position = ((int)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<d>:POSition?
		///Synopsis:
		///DIGital<d>:POSition?
		///Query the digital channel position. Response is in divisions from the center of the graticule with positive numbers being above center.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="position">Response data is an integer value from -128 to 127</param>
		public virtual void Query(int DIGital_d_, out int position) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			position = ((int)(_outArray[0]));
		}
	}
}
