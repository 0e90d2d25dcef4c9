/*
 * Collects the trigger subsystems under one object. The constructor builds one child per subsystem
 * from the same source, and each read-only property returns the instance created there, so a
 * caller reaches a setting as, for example, TRIGger.CAN.ACKNowledge. The class holds no behavior
 * itself, so SCPI traffic happens only in the leaf objects. Six children (EBURst, EDGE, HFReject,
 * HOLDoff, TV and USB) come from LorlaVel namespaces through the using directives. The rest come
 * from CallaVo namespaces below this one.
 */
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.GLITch;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HFReject;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HOLDoff;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.MODE;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.NREJect;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.PATTern;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SWEep;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.THReshold;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.UART;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger {
    public class TRIGgerClass  {
        private CANClass _CANField;
        private DURationClass _DURationField;
        /// <summary>
        /// This field's class comes from a LorlaVel namespace, as do the EDGE, HFReject, HOLDoff,
        /// TV and USB fields, so the using directives decide which class is stored.
        /// </summary>
        private EBURstClass _EBURstField;
        private EDGEClass _EDGEField;
        private FLEXrayClass _FLEXrayField;
        private GLITchClass _GLITchField;
        private HFRejectClass _HFRejectField;
        private HOLDoffClass _HOLDoffField;
        private I2SClass _I2SField;
        private IICClass _IICField;
        private LINClass _LINField;
        private M1553Class _M1553Field;
        private MODEClass _MODEField;
        private NREJectClass _NREJectField;
        /// <summary>
        /// This PATTernClass comes from the TRIGger.PATTern namespace imported above, not from
        /// CAN.PATTern, which is the type CANClass holds.
        /// </summary>
        private PATTernClass _PATTernField;
        private SEQuenceClass _SEQuenceField;
        private SPIClass _SPIField;
        private SWEepClass _SWEepField;
        private THResholdClass _THResholdField;
        private TVClass _TVField;
        private UARTClass _UARTField;
        private USBClass _USBField;

        #region Constructs
        /// <summary>
        /// Builds all twenty-two children eagerly, in declaration order, from the same rh. If any
        /// child constructor throws, the exception escapes and no TRIGgerClass is returned.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // CallaVo children are named relative to this namespace, so CAN.CANClass resolves
            // within the SCPI.TRIGger tree.
            _CANField = new CAN.CANClass(rh);
            _DURationField = new DURation.DURationClass(rh);
            // LorlaVel children carry no prefix and resolve only through the using directives. A
            // same-named class in another imported namespace would make these names ambiguous and
            // stop compilation.
            _EBURstField = new EBURstClass(rh);
            _EDGEField = new EDGEClass(rh);
            _FLEXrayField = new FLEXray.FLEXrayClass(rh);
            _GLITchField = new GLITch.GLITchClass(rh);
            _HFRejectField = new HFRejectClass(rh);
            _HOLDoffField = new HOLDoffClass(rh);
            _I2SField = new I2S.I2SClass(rh);
            _IICField = new IIC.IICClass(rh);
            _LINField = new LIN.LINClass(rh);
            _M1553Field = new M1553.M1553Class(rh);
            _MODEField = new MODE.MODEClass(rh);
            _NREJectField = new NREJect.NREJectClass(rh);
            // This is the trigger-level pattern object, separate from the one CANClass builds.
            _PATTernField = new PATTern.PATTernClass(rh);
            _SEQuenceField = new SEQuence.SEQuenceClass(rh);
            _SPIField = new SPI.SPIClass(rh);
            _SWEepField = new SWEep.SWEepClass(rh);
            _THResholdField = new THReshold.THResholdClass(rh);
            _TVField = new TVClass(rh);
            _UARTField = new UART.UARTClass(rh);
            _USBField = new USBClass(rh);
        }

        #endregion
        /// <summary>
        /// Each property returns the field set in the constructor, never a new object. Repeated
        /// reads therefore give the same instance, and any state a child keeps is shared by all
        /// callers.
        /// </summary>
        public virtual CANClass CAN {
            get {
                return _CANField;
            }
        }
        public virtual DURationClass DURation {
            get {
                return _DURationField;
            }
        }
        public virtual EBURstClass EBURst {
            get {
                return _EBURstField;
            }
        }
        public virtual EDGEClass EDGE {
            get {
                return _EDGEField;
            }
        }
        public virtual FLEXrayClass FLEXray {
            get {
                return _FLEXrayField;
            }
        }
        public virtual GLITchClass GLITch {
            get {
                return _GLITchField;
            }
        }
        public virtual HFRejectClass HFReject {
            get {
                return _HFRejectField;
            }
        }
        public virtual HOLDoffClass HOLDoff {
            get {
                return _HOLDoffField;
            }
        }
        public virtual I2SClass I2S {
            get {
                return _I2SField;
            }
        }
        public virtual IICClass IIC {
            get {
                return _IICField;
            }
        }
        public virtual LINClass LIN {
            get {
                return _LINField;
            }
        }
        public virtual M1553Class M1553 {
            get {
                return _M1553Field;
            }
        }
        public virtual MODEClass MODE {
            get {
                return _MODEField;
            }
        }
        public virtual NREJectClass NREJect {
            get {
                return _NREJectField;
            }
        }
        public virtual PATTernClass PATTern {
            get {
                return _PATTernField;
            }
        }
        public virtual SEQuenceClass SEQuence {
            get {
                return _SEQuenceField;
            }
        }
        public virtual SPIClass SPI {
            get {
                return _SPIField;
            }
        }
        public virtual SWEepClass SWEep {
            get {
                return _SWEepField;
            }
        }
        public virtual THResholdClass THReshold {
            get {
                return _THResholdField;
            }
        }
        public virtual TVClass TV {
            get {
                return _TVField;
            }
        }
        public virtual UARTClass UART {
            get {
                return _UARTField;
            }
        }
        /// <summary>
        /// A new subsystem needs a field, a constructor line and a property like this one. A field
        /// left unassigned in the constructor makes its property return null.
        /// </summary>
        public virtual USBClass USB {
            get {
                return _USBField;
            }
        }
    }
}
