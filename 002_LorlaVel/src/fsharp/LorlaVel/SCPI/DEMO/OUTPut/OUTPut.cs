// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.OUTPut {
	
	
	/// <summary>
	/// Proxy for DEMO:OUTPut. Index 0 is the set command and index 1 is the query.
	/// </summary>
	public class OUTPutClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal OUTPutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DEMO:OUTPut")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DEMO:OUTPut {{0|OFF}|{1|ON}}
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
		///:DEMO:OUTPut?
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
		///CommandName::DEMO:OUTPut
		///Synopsis:
		///DEMO:OUTPut {{0|OFF}|{1|ON}}
		///Output test signal on demo FLEX pin.
		///</summary>
		/// <param name="on_off">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(bool on_off) {
			// The bool, int and string overloads all fill the single slot and invoke index 0. They
			// differ only in the boxed type that Invoke receives.
			object[] _inArray = new object[1];
			_inArray[0] = on_off;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName::DEMO:OUTPut
		///Synopsis:
		///DEMO:OUTPut {{0|OFF}|{1|ON}}
		///Output test signal on demo FLEX pin.
		///</summary>
		/// <param name="on_off">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(int on_off) {
			object[] _inArray = new object[1];
			// The int is passed as is, so values other than 0 and 1 are not rejected here.
			_inArray[0] = on_off;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName::DEMO:OUTPut
		///Synopsis:
		///DEMO:OUTPut {{0|OFF}|{1|ON}}
		///Output test signal on demo FLEX pin.
		///</summary>
		/// <param name="on_off">Valid values are 0, 1, OFF and ON</param>
		public virtual void Command(string on_off) {
			object[] _inArray = new object[1];
			// The string is passed unchanged, with no check against 0, 1, OFF or ON.
			_inArray[0] = on_off;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DEMO:OUTPut?
		///Synopsis:
		///DEMO:OUTPut?
		///Query whether demo FLEX test signal is output or not.
		///</summary>
		/// <param name="on_off">Valid values are 0, 1, OFF and ON</param>
		public virtual void Query(out bool on_off) {
			object[] _inArray = new object[0];
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This is an unboxing cast. It throws InvalidCastException for any response that is
			// not a boxed bool, and NullReferenceException for null.
			on_off = ((bool)(_outArray[0]));
		}
	}
}
