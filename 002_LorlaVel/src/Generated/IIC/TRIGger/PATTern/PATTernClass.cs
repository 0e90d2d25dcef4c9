/*
 * Groups three sub-nodes under the IIC trigger pattern: ADDRess, DATa2 and DATA. Each is
 * constructed once from the shared ISource, and the same instance is returned on every access.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern {
    public class PATTernClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.ADDRess.ADDRessClass _ADDRessField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATa2.DATa2Class _DATa2Field;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATA.DATAClass _DATAField;
        /// <summary>
        /// All three children are created eagerly in this order, before any property is read, and
        /// each receives the same rh.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ADDRessField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.ADDRess.ADDRessClass(rh);
            _DATa2Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATa2.DATa2Class(rh);
            _DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATA.DATAClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.ADDRess.ADDRessClass ADDRess {
            get {
                return _ADDRessField;
            }
        }
        /// <summary>
        /// DATa2 and DATA are separate types in separate namespaces, so each property returns a
        /// distinct object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATa2.DATa2Class DATa2 {
            get {
                return _DATa2Field;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.DATA.DATAClass DATA {
            get {
                return _DATAField;
            }
        }
    }
}
