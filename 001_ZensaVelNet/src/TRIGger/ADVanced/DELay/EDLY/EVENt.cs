/*
 * Holds the DELay, SLOPe and SOURce settings under TRIGger:ADVanced:DELay:EDLY:EVENt. DELay
 * carries a number, sent as an int or as text, while SLOPe and SOURce carry strings. The
 * constructor builds all three at once from the shared source, and the properties return those
 * instances unchanged. Timeouts set through one reference therefore persist for later callers.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt {
    public class EVENtClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.DELay.DELayClass _DELayField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SLOPe.SLOPeClass _SLOPeField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SOURce.SOURceClass _SOURceField;

        internal EVENtClass(ISource rh) {
            // This constructor runs when EDLYClass is built, so these three lookups happen then,
            // not on first use.
            _DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.DELay.DELayClass(rh);
            _SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SLOPe.SLOPeClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SOURce.SOURceClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.DELay.DELayClass DELay {
            get { return _DELayField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SLOPe.SLOPeClass SLOPe {
            get { return _SLOPeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.SOURce.SOURceClass SOURce {
            get { return _SOURceField; }
        }
    }
}
