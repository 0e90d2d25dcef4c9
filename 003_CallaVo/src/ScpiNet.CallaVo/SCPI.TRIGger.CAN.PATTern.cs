/*
 * Groups the CAN pattern's DATA and ID nodes under one object with no SCPI behavior of its own.
 * Its constructor builds both children from the same source, and each property returns those same
 * instances on every read.
 */
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.DATA;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern {
    public class PATTernClass {
        private DATAClass _DATAField;
        private IDClass _IDField;

        #region Constructs
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _DATAField = new DATA.DATAClass(rh);
            _IDField = new ID.IDClass(rh);
        }

        #endregion
        public virtual DATAClass DATA {
            get {
                return _DATAField;
            }
        }
        public virtual IDClass ID {
            get {
                return _IDField;
            }
        }
    }
}
