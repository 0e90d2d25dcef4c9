/*
 * Serial-bus branch of the command tree with nine children, all built eagerly from the source that
 * SCPIClass passes in. Each property hands back the child created in the constructor, so
 * navigation such as SBUS.CAN.COUNt only follows existing references. Like the other branch
 * classes, it sends nothing itself.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS {
    #pragma warning disable 1591
    
    public class SBUSClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.CANClass _CANField;
        
        /// <summary>
        /// This DISPlay is the SBUS-specific type, distinct from the top-level SCPI DISPlayClass in
        /// this document; the two are unrelated types despite sharing a name.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.FLEXrayClass _FLEXrayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S.I2SClass _I2SField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.IIC.IICClass _IICField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN.LINClass _LINField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.M1553.M1553Class _M1553Field;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.SPIClass _SPIField;
        
        /// <summary>
        /// The same rh goes to every child, so all bus nodes share one source. A throw from any
        /// child constructor aborts this constructor and, with it, SCPIClass construction.
        /// </summary>
        internal SBUSClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are created in field order, CAN first. CANClass builds COUNt, which builds
            // TOTal and UTILization, so this one line constructs at least four objects.
            this._CANField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.CANClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.DISPlay.DISPlayClass(rh);
            this._FLEXrayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.FLEXrayClass(rh);
            this._I2SField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S.I2SClass(rh);
            this._IICField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.IIC.IICClass(rh);
            this._LINField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN.LINClass(rh);
            this._M1553Field = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.M1553.M1553Class(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.MODE.MODEClass(rh);
            this._SPIField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.SPIClass(rh);
        }
        
        /// <summary>
        /// Accessors are virtual and read-only. Because the fields are set only in the constructor,
        /// each property returns the same object on every call.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.CANClass CAN {
            get {
                return this._CANField;
            }
        }
        
        /// <summary>
        /// Returns the bus display node, not the one reached through SCPI.DISPlay.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.FLEXrayClass FLEXray {
            get {
                return this._FLEXrayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S.I2SClass I2S {
            get {
                return this._I2SField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.IIC.IICClass IIC {
            get {
                return this._IICField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN.LINClass LIN {
            get {
                return this._LINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.M1553.M1553Class M1553 {
            get {
                return this._M1553Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.SPIClass SPI {
            get {
                return this._SPIField;
            }
        }
    }
    #pragma warning restore 1591
}
