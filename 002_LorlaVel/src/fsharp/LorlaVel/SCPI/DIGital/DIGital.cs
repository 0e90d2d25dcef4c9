// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital {
	
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.DISPlay;
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.POSition;
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.SIZE;
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.LABel;
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.THReshold;

	
	/// <summary>
	/// Root of the DIGital&lt;d&gt; subtree. This node has only a query, so syntax 0 and Invoke
	/// index 0 refer to DIGital&lt;d&gt;?.
	/// </summary>
	public class DIGitalClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		private DISPlayClass _DISPlayField;
		
		private LABelClass _LABelField;
		
		private POSitionClass _POSitionField;
		
		private SIZEClass _SIZEField;
		
		private THResholdClass _THResholdField;
		
		internal DIGitalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital")).Resource));
			}
			catch (System.NullReferenceException) {
			}
			// The five children are created after the try, so they exist even if the DIGital
			// lookup failed. Each child resolves its own node from rh.
			_DISPlayField = new DISPlayClass(rh);
			_LABelField = new LABelClass(rh);
			_POSitionField = new POSitionClass(rh);
			_SIZEField = new SIZEClass(rh);
			_THResholdField = new THResholdClass(rh);
		}
		
		/// <summary>
		///Sets the query timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Query timeout in milliseconds.</value>
		///<remarks>
		///:DIGital<d>?
		///</remarks>
		public virtual int QueryTimeout {
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		public virtual DISPlayClass DISPlay {
			get {
				return _DISPlayField;
			}
		}
		
		public virtual LABelClass LABel {
			get {
				return _LABelField;
			}
		}
		
		public virtual POSitionClass POSition {
			get {
				return _POSitionField;
			}
		}
		
		public virtual SIZEClass SIZE {
			get {
				return _SIZEField;
			}
		}
		
		public virtual THResholdClass THReshold {
			get {
				return _THResholdField;
			}
		}
		
		/// <summary>
		///QueryName::DIGital<d>?
		///Synopsis:
		///DIGital<d>?
		///Query the digital channel configuration.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="setup">IEEE-488 definite length arbitrary block response format</param>
		public virtual void Query(uint DIGital_d_, out string setup) {
			object[] _inArray = new object[1];
			// The suffix is the only parameter. The uint and int overloads differ only in how it
			// is boxed.
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(0, _inArray);
			// The block response is taken as a string, and no parsing of its length header happens
			// here.
			setup = ((string)(_outArray[0]));
		}
		
		/// <summary>
		///QueryName::DIGital<d>?
		///Synopsis:
		///DIGital<d>?
		///Query the digital channel configuration.
		///</summary>
		/// <param name="DIGital_d_">DIGital suffix.  The valid range is $DIGitalMINIMUM to $DIGitalMAXIMUM</param>
		/// <param name="setup">IEEE-488 definite length arbitrary block response format</param>
		public virtual void Query(int DIGital_d_, out string setup) {
			object[] _inArray = new object[1];
			_inArray[0] = DIGital_d_;
			object[] _outArray = _behavior.Invoke(0, _inArray);
			setup = ((string)(_outArray[0]));
		}
	}
}
