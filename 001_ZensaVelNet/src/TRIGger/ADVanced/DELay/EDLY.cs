/*
 * Holds the ARM, EVENt and TRIGger groups of the TRIGger:ADVanced:DELay:EDLY branch. Its
 * constructor creates each child at once and passes the same source down. As a result the seven
 * leaf nodes beneath it (two under ARM, three under EVENt and two under TRIGger) are each looked
 * up exactly once, here.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY {
    public class EDLYClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.ARMClass _ARMField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.EVENtClass _EVENtField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.TRIGgerClass _TRIGgerField;

        internal EDLYClass(ISource rh) {
            _ARMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.ARMClass(rh);
            _EVENtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.EVENtClass(rh);
            _TRIGgerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.TRIGgerClass(rh);
        }

        /// <summary>
        /// Returns the instance built in the constructor, so a timeout set through one reference
        /// stays in effect for later calls through this property.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.ARM.ARMClass ARM {
            get { return _ARMField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EVENt.EVENtClass EVENt {
            get { return _EVENtField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.TRIGger.TRIGgerClass TRIGger {
            get { return _TRIGgerField; }
        }
    }
}
