/*
 * Exposes the AND trigger-expression subsystems, ENABle and SOURce, as one node built from a
 * single resource handler.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND {
	/// <summary>Represents the AND subsystem.</summary>
	public class ANDClass {
		
		/// <summary>
		/// Each child binds to its own path, TRIGger:AND:ENABle or TRIGger:AND:SOURce, using only
		/// rh, so neither depends on the other being built first.
		/// </summary>
		internal ANDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
			this._ENABleField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ENABle.ENABleClass(rh);
			this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.SOURce.SOURceClass(rh);
		}
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ENABle.ENABleClass _ENABleField;
		
		private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.SOURce.SOURceClass _SOURceField;
		
		/// <summary>Gets the ENABle class.</summary>
		/// <value>The ENABle class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.ENABle.ENABleClass ENABle {
			// Returns the instance made in the constructor; the field is never reassigned.
			get {
				return this._ENABleField;
			}
		}
		
		/// <summary>Gets the SOURce class.</summary>
		/// <value>The SOURce class.</value>
		public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.AND.SOURce.SOURceClass SOURce {
			get {
				return this._SOURceField;
			}
		}
	}
}
