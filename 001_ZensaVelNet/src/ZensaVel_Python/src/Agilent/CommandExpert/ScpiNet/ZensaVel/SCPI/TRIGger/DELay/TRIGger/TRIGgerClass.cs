/*
 * Groups the SLOPe and SOURce wrappers under TRIGger:DELay:TRIGger. Both are constructed from the
 * same source when this class is built, and the properties return those stored instances on every
 * read.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger {
    public class TRIGgerClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Each child receives rh unchanged and performs its own lookup, so neither depends on the
        /// other.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
