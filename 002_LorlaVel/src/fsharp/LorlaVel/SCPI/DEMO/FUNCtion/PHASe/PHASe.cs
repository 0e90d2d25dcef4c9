// --------------
// Generated file
// --------------
// Contains proxy classes for instrument programming.
// 
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe {
	
	
	/// <summary>
	/// Holds no instrument behavior of its own; it only exposes the inner class that sends
	/// DEMO:FUNCtion:PHASe:PHASe, so callers reach it as FUNCtion.PHASe.PHASe.
	/// </summary>
	public class PHASeClass {
		
		private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe.PHASe.PHASeClass _PHASeField;
		
		internal PHASeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			// Built once from the same source, and the getter below returns that same instance
			// every time.
			_PHASeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe.PHASe.PHASeClass(rh);
		}
		
		public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.FUNCtion.PHASe.PHASe.PHASeClass PHASe {
			get {
				return _PHASeField;
			}
		}
	}
}
