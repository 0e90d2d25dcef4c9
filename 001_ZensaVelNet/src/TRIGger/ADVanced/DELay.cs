/*
 * Groups the three branches under TRIGger:ADVanced:DELay: EDLY, MODE and TDLY. The constructor
 * builds every child eagerly from the same source, so one new DELayClass runs the node lookups of
 * its subtree at once. Each getter returns that stored instance on every call instead of making a
 * new one.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Tractor;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay {
    public class DELayClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EDLYClass _EDLYField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.MODE.MODEClass _MODEField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TDLYClass _TDLYField;

        internal DELayClass(ISource rh) {
            _EDLYField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EDLYClass(rh);
            // MODE, like the leaf nodes under EDLY, swallows a NullReferenceException from its
            // lookup, so this constructor still completes and the failure shows only when that
            // node is used.
            _MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.MODE.MODEClass(rh);
            _TDLYField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TDLYClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.EDLY.EDLYClass EDLY {
            get { return _EDLYField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.MODE.MODEClass MODE {
            get { return _MODEField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.TDLY.TDLYClass TDLY {
            get { return _TDLYField; }
        }
    }
}
