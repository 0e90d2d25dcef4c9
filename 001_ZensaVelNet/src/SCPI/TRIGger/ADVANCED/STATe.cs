/*
 * Gathers five child nodes of the state-trigger branch: CLOCk, LOGic, LTYPe, SLOPe and THReshold.
 * The constructor builds each one once from the same instrument source, and each getter hands it
 * back unchanged. No command is sent from this class; callers chain through a getter to reach a
 * child's members.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.CLOCk;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LOGic;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LTYPe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.SLOPe;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold;
    
    
    /// <summary>
    /// These five child references are assigned only in the constructor and never replaced, so
    /// repeated getter calls return the same objects.
    /// </summary>
    public class STATeClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.CLOCk.CLOCkClass _CLOCkField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LOGic.LOGicClass _LOGicField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LTYPe.LTYPeClass _LTYPeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.SLOPe.SLOPeClass _SLOPeField;
        
        /// <summary>
        /// Fully qualified types keep these fields on the STATe branch, distinct from the LOGic and
        /// THReshold classes of the same names under PATTern.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.THResholdClass _THResholdField;
        
        /// <summary>
        /// All children receive the same rh. The calls run in field order, and if any child
        /// constructor throws, the exception propagates and no STATeClass is returned.
        /// </summary>
        internal STATeClass(ISource rh) {
            _CLOCkField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.CLOCk.CLOCkClass(rh);
            _LOGicField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LOGic.LOGicClass(rh);
            _LTYPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LTYPe.LTYPeClass(rh);
            _SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.SLOPe.SLOPeClass(rh);
            _THResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.THResholdClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.CLOCk.CLOCkClass CLOCk {
            get {
                return _CLOCkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LOGic.LOGicClass LOGic {
            get {
                return _LOGicField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LTYPe.LTYPeClass LTYPe {
            get {
                return _LTYPeField;
            }
        }
        
        /// <summary>
        /// SLOPeClass also exists under the DELay branch's TRIGger and ARM nodes, and the namespace
        /// here selects the one for the STATe branch.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.SLOPe.SLOPeClass SLOPe {
            get {
                return _SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.THResholdClass THReshold {
            get {
                return _THResholdField;
            }
        }
    }
}
