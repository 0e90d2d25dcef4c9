/*
 * Groups the IIC sub-nodes ASIZe, SOURce and TRIGger under one object. The constructor hands the
 * same ISource to each child, which resolves its own node from it. The properties then return
 * those same instances on every access.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC {
    public class IICClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.ASIZe.ASIZeClass _ASIZeField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.SOURceClass _SOURceField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TRIGgerClass _TRIGgerField;
        /// <summary>
        /// All three children are built eagerly here. ASIZeClass, for one, catches a
        /// NullReferenceException from its lookup, so it is still constructed, just with a null
        /// behavior.
        /// </summary>
        internal IICClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ASIZeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.ASIZe.ASIZeClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.SOURceClass(rh);
            _TRIGgerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TRIGgerClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.ASIZe.ASIZeClass ASIZe {
            get {
                return _ASIZeField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.SOURce.SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TRIGgerClass TRIGger {
            get {
                return _TRIGgerField;
            }
        }
    }
}
