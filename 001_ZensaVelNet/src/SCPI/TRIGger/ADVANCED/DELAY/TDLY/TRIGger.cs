/*
 * Groups the slope and source settings of this trigger node. The constructor hands one instrument
 * source to both children, each of which looks up its own SCPI path ending in TRIGger:SLOPe or
 * TRIGger:SOURce, and the getters return those same instances.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SLOPe;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SOURce;
    
    
    public class TRIGgerClass {
        
        private SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// If a child's lookup throws a null reference, that child is still created but holds no
        /// behavior, so its first call fails.
        /// </summary>
        internal TRIGgerClass(ISource rh) {
            _SLOPeField = new SLOPeClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SOURce.SOURceClass(rh);
        }
        
        public virtual SLOPeClass SLOPe {
            get {
                return _SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.SOURce.SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }
    }
}
