/*
 * Holds the SLOPe and SOURce settings under TRIGger:ADVanced:DELay:EDLY:TRIGger. EDLYClass creates
 * it with its own source. The constructor builds both children right away, each looking up its
 * node, and the properties return those same objects on every access.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger {
    public class TRIGgerClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SLOPe.SLOPeClass _SLOPeField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SOURce.SOURceClass _SOURceField;

        internal TRIGgerClass(ISource rh) {
            // Both children receive the same rh; a lookup failure in either is caught inside that
            // child, so this constructor still completes.
            _SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SLOPe.SLOPeClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SOURce.SOURceClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SLOPe.SLOPeClass SLOPe {
            get { return _SLOPeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.SOURce.SOURceClass SOURce {
            get { return _SOURceField; }
        }
    }
}
