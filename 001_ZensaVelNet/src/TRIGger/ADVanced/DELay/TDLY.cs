/*
 * Holds the ARM, DELay and TRIGger groups under TRIGger:ADVanced:DELay:TDLY, built in the same
 * eager pattern as EDLYClass. The constructor creates all three right away from the source
 * DELayClass passes in, so their node lookups happen during that construction. Each property
 * returns its stored instance rather than building a new one.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY {
    public class TDLYClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.ARM.ARMClass _ARMField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.DELay.DELayClass _DELayField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.TRIGgerClass _TRIGgerField;

        internal TDLYClass(ISource rh) {
            // The three children all receive the same rh, the only state this class passes down.
            _ARMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.ARM.ARMClass(rh);
            _DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.DELay.DELayClass(rh);
            _TRIGgerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.TRIGgerClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.ARM.ARMClass ARM {
            get { return _ARMField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.DELay.DELayClass DELay {
            get { return _DELayField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TRIGger.TRIGgerClass TRIGger {
            get { return _TRIGgerField; }
        }
    }
}
