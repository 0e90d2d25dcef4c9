// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.SIZE {
	
	
	/// <summary>
	/// Proxy for DIGital&lt;n&gt;:SIZE. Index 0 sets the size and index 1 queries it. Only a string
	/// form is offered, so a numeric size such as 2 must be passed as "2".
	/// </summary>
	public class SIZEClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal SIZEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:SIZE")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<n>:SIZE {{1|SMALl}|{2|MEDium}|{2|MEDIUM}|{3|LARGe}|{3|LARGE}}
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
		///:DIGital<n>:SIZE?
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
		///CommandName:DIGital<n>:SIZE
		///Synopsis::DIGital<n>:SIZE {{1|SMALl}|{2|MEDium}|{2|MEDIUM}|{3|LARGe}|{3|LARGE}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Valid values are 1, 2, 3, SMALl, MEDIUM, MEDium, LARGE and LARGe</param>
		public virtual void Command(uint DIGital_d_, string value) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// The value is passed unchanged. The spellings 2, MEDium and MEDIUM name the same
			// size, and they are not normalised here.
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName:DIGital<n>:SIZE
		///Synopsis::DIGital<n>:SIZE {{1|SMALl}|{2|MEDium}|{2|MEDIUM}|{3|LARGe}|{3|LARGE}}
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="value">Valid values are 1, 2, 3, SMALl, MEDIUM, MEDium, LARGE and LARGe</param>
		public virtual void Command(int DIGital_d_, string value) {
			object[] _inArray = new object[2];
			_inArray[0] = DIGital_d_;
			// Identical to the uint overload, except that the suffix is boxed as int.
			_inArray[1] = value;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DIGital<n>:SIZE?
		///Synopsis:
		///DIGital<n>:SIZE?
		///Query the height of the selected pod’s waveform (SMALL, MEDIUM, LARGE).
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="size_value">Valid values are 1, 2, 3</param>
		public virtual void Query(uint DIGital_d_, out string size_value) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// The reply is kept as a string, so a number such as 1 comes back as text and is not
			// converted.
			size_value = ((string)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<n>:SIZE?
		///Synopsis:
		///DIGital<n>:SIZE?
		///Query the height of the selected pod’s waveform (SMALL, MEDIUM, LARGE).
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="size_value">Valid values are 1, 2, 3</param>
		public virtual void Query(int DIGital_d_, out string size_value) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(1, _inArray);
			size_value = ((string)(_outArray[0]));
		}
	}
}
