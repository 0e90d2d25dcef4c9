/*
 * Groups the CLOCk and DATA sub-nodes of SBUS:IIC:SOURce. Both are built from the same ISource in
 * the constructor and returned as the same instances on every property read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce {
    public class SOURceClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.CLOCk.CLOCkClass _CLOCkField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.DATA.DATAClass _DATAField;
        /// <summary>
        /// Neither child's constructor lets a NullReferenceException from its lookup escape, so
        /// construction completes even when one is thrown, leaving that child's behavior null.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _CLOCkField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.CLOCk.CLOCkClass(rh);
            _DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.DATA.DATAClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.CLOCk.CLOCkClass CLOCk {
            get {
                return _CLOCkField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.DATA.DATAClass DATA {
            get {
                return _DATAField;
            }
        }
    }
}
