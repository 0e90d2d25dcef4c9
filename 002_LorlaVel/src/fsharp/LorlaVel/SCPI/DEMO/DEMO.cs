// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO {
	
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion;
	using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.OUTPut;

	
	/// <summary>
	/// Root of the DEMO subtree. This node has only a query, so syntax 0 and Invoke index 0 both
	/// refer to DEMO?.
	/// </summary>
	public class DEMOClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		private FUNCtionClass _FUNCtionField;
		
		private OUTPutClass _OUTPutField;
		
		internal DEMOClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DEMO")).Resource));
			}
			catch (System.NullReferenceException) {
			}
			// The children are built outside the try, so they exist even when the DEMO lookup
			// failed. Each child does its own lookup from rh.
			_FUNCtionField = new FUNCtionClass(rh);
			_OUTPutField = new OUTPutClass(rh);
		}
		
		/// <summary>
		///Sets the query timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Query timeout in milliseconds.</value>
		///<remarks>
		///:DEMO?
		///</remarks>
		public virtual int QueryTimeout {
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
			}
		}
		
		public virtual FUNCtionClass FUNCtion {
			get {
				return _FUNCtionField;
			}
		}
		
		public virtual OUTPutClass OUTPut {
			get {
				return _OUTPutField;
			}
		}
		
		/// <summary>
		///QueryName::DEMO?
		///Synopsis:
		///DEMO?
		///Query demo device
		///</summary>
		public virtual void Query(out string demo) {
			// DEMO? takes no parameters, so an empty input array is sent.
			object[] _inArray = new object[0];
			object[] _outArray = _behavior.Invoke(0, _inArray);
			// This is a reference cast, so a null element yields a null string rather than an
			// exception.
			demo = ((string)(_outArray[0]));
		}
	}
}
