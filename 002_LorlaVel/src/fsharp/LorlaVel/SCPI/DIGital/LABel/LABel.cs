// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.LABel {
	
	
	/// <summary>
	/// Proxy for DIGital&lt;d&gt;:LABel. Index 0 sets the label and index 1 queries it.
	/// </summary>
	public class LABelClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal LABelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:LABel")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>:LABel <string>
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
		///:DIGital<d>:LABel?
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
		///CommandName:DIGital<d>:LABel
		///Synopsis::DIGital<d>:LABel <string>
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="string">Value string</param>
		public virtual void Command(uint DIGital_d_, string @string) {
			// The label text goes into slot 1 unchanged. There is no length or character check
			// here, and a null label is passed on as null.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = @string;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<d>:LABel
		///Synopsis::DIGital<d>:LABel <string>
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="string">Value string</param>
		public virtual void Command(int DIGital_d_, string @string) {
			// Identical to the uint overload, except that the suffix is boxed as int.
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			_inArray[1] = @string;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DIGital<d>:LABel?
		///Synopsis:
		///DIGital<d>:LABel?
		///Query the digital channel’s label.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="labelString">Response data is a string value</param>
		public virtual void Query(uint DIGital_d_, out string labelString) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// A null response yields null rather than throwing, and a non-string response throws
			// InvalidCastException.
			labelString = ((string)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<d>:LABel?
		///Synopsis:
		///DIGital<d>:LABel?
		///Query the digital channel’s label.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="labelString">Response data is a string value</param>
		public virtual void Query(int DIGital_d_, out string labelString) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			labelString = ((string)(_outArray[0]));
		}
	}
}
