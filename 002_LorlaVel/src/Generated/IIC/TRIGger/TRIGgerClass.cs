/*
 * Groups the IIC trigger sub-nodes PATTern, QUALifier and TYPE, passing the one ISource down so
 * each can resolve its own part of the tree. The properties only hand back the instances made
 * here.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger {
    public class TRIGgerClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.PATTernClass _PATTernField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.QUALifier.QUALifierClass _QUALifierField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TYPE.TYPEClass _TYPEField;
        /// <summary>
        /// Building PATTern here also builds its three children, so one TRIGgerClass constructor
        /// cascades through the whole pattern subtree.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.PATTernClass(rh);
            _QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.QUALifier.QUALifierClass(rh);
            _TYPEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TYPE.TYPEClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.PATTern.PATTernClass PATTern {
            get {
                return _PATTernField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.QUALifier.QUALifierClass QUALifier {
            get {
                return _QUALifierField;
            }
        }
        /// <summary>
        /// Like the other two properties, it returns the instance created in the constructor and
        /// never a new one.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.IIC.TRIGger.TYPE.TYPEClass TYPE {
            get {
                return _TYPEField;
            }
        }
    }
}
