// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion {
	
	using PHASeClass = Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe.PHASeClass;
	
	
	/// <summary>
	/// Proxy for DEMO:FUNCtion. Index 0 is the set command and index 1 is the query, in both
	/// Syntaxes and Invoke.
	/// </summary>
	public class FUNCtionClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		private PHASeClass _PHASeField;
		
		internal FUNCtionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DEMO:FUNCtion")).Resource));
			}
			catch (System.NullReferenceException) {
			}
			// This is created after the try, so PHASe is available even if this node's own lookup
			// failed.
			_PHASeField = new PHASeClass(rh);
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DEMO:FUNCtion {SINE|SQUare|NOISE}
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
		///:DEMO:FUNCtion?
		///</remarks>
		public virtual int QueryTimeout {
			get {
				return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
			}
			set {
				((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
			}
		}
		
		public virtual PHASeClass PHASe {
			get {
				return _PHASeField;
			}
		}
		
		/// <summary>
		///CommandName::DEMO:FUNCtion
		///Synopsis:
		///DEMO:FUNCtion {SINE|SQUare|NOISE}
		///Select demo signal
		///</summary>
		/// <param name="signal">Valid values are SINE, SQUare and NOISE</param>
		public virtual void Command(string signal) {
			object[] _inArray = new object[1];
			// The signal name is passed unchanged. Whether it is SINE, SQUare or NOISE is not
			// checked here.
			_inArray[0] = signal;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DEMO:FUNCtion?
		///Synopsis:
		///DEMO:FUNCtion?
		///Query demo signal
		///</summary>
		/// <param name="signal">Valid values are SINE, SQUare and NOISE</param>
		public virtual void Query(out string signal) {
			object[] _inArray = new object[0];
			// The query takes no parameters, so the input array is empty.
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// A null response gives null, and a non-string response throws InvalidCastException.
			signal = ((string)(_outArray[0]));
		}
	}
}
