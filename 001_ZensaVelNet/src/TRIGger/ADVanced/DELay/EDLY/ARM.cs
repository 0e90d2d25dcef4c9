/*
 * Holds the SLOPe and SOURce settings at TRIGger:ADVanced:DELay:EDLY:ARM. Both children are built
 * immediately from the source that EDLYClass hands in, each resolving its own node, and the two
 * properties return those fixed instances.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM {
    public class ARMClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SLOPe.SLOPeClass _SLOPeField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SOURce.SOURceClass _SOURceField;

        internal ARMClass(ISource rh) {
            // A failed lookup still leaves a stored child; the error surfaces only on its first
            // Command, Query or timeout access.
            _SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SLOPe.SLOPeClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SOURce.SOURceClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SLOPe.SLOPeClass SLOPe {
            get { return _SLOPeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.SOURce.SOURceClass SOURce {
            get { return _SOURceField; }
        }
    }
}
