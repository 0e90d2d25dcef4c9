// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe.PHASe {
	
	
	/// <summary>
	/// Proxy for DEMO:FUNCtion:PHASe:PHASe. Index 0 is the set command and index 1 is the query.
	/// </summary>
	public class PHASeClass {
		
		private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
		
		internal PHASeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			try {
				_behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DEMO:FUNCtion:PHASe:PHASe")).Resource));
			}
			catch (System.NullReferenceException) {
			}
		}
		
		/// <summary>
		///Sets the command timeout value in milliseconds without changing it in the connection.
		///</summary>
		/// <value>Command timeout in milliseconds.</value>
		///<remarks>
		///:DEMO:FUNCtion:PHASe:PHASe <phase>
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
		///:DEMO:FUNCtion:PHASe:PHASe?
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
		///CommandName::DEMO:FUNCtion:PHASe:PHASe
		///Synopsis:
		///DEMO:FUNCtion:PHASe:PHASe <phase>
		///Set demo signal phase shift.
		///</summary>
		/// <param name="angle">Double value in range of –3.14 to +3.14, units in radians</param>
		public virtual void Command(double angle) {
			object[] _inArray = new object[1];
			// The angle is sent as given, and the documented radian range is not enforced here.
			_inArray[0] = angle;
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///CommandName::DEMO:FUNCtion:PHASe:PHASe
		///Synopsis:
		///DEMO:FUNCtion:PHASe:PHASe <phase>
		///Set demo signal phase shift.
		///</summary>
		public virtual void Command(double angle, string angleUnits) {
			object[] _inArray = new object[1];
			// Value and unit travel together as one UnitaryValue. This keeps the array at one
			// element, matching the single <phase> parameter.
			_inArray[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(angle, angleUnits);
			_behavior.Invoke(0, _inArray);
		}
		
		/// <summary>
		///QueryName::DEMO:FUNCtion:PHASe:PHASe?
		///Synopsis:
		///DEMO:FUNCtion:PHASe:PHASe?
		///Query demo signal phase shift.
		///</summary>
		/// <param name="angle">Response data is a double value in range of –3.14 to +3.14, units in radians</param>
		public virtual void Query(out double angle) {
			object[] _inArray = new object[0];
			object[] _outArray = _behavior.Invoke(1, _inArray);
			// This is an unboxing cast, which throws InvalidCastException unless the response is a
			// boxed double.
			angle = ((double)(_outArray[0]));
		}
	}
}
