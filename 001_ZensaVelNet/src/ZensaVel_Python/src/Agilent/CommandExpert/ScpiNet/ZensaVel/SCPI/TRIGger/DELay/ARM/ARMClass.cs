/*
 * Groups the SLOPe and SOURce wrappers under TRIGger:DELay:ARM. Both are built eagerly in the
 * constructor from the same source, so each one performs its own node lookup at once. The
 * properties only hand back those stored instances, so repeated reads return the same objects.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM {
    public class ARMClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Each child receives rh unchanged and resolves its own node; neither depends on the
        /// other, so the order of the two lines does not matter.
        /// </summary>
        internal ARMClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
