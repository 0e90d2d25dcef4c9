/*
 * Collects the six serial search handlers under SEARch:SERial into one object, so a caller can
 * step from this node to CAN, I2S, IIC, LIN, SPI or UART by property. The constructor creates all
 * six at once from the same source, in declaration order, and stores them in private fields. Each
 * property only returns its stored instance. The class holds no behavior and issues no command, so
 * everything it offers is reached through the children.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial {
    
    
    /// <summary>
    /// The SCPI SERial sub-system.  
    ///<para>Key:  SEARch:SERial</para>
    ///</summary>
    public class SERialClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.CANClass _CANField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.I2SClass _I2SField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.IICClass _IICField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.LINClass _LINField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SPI.SPIClass _SPIField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART.UARTClass _UARTField;
        
        /// <summary>
        /// All six children are built eagerly, even if the caller needs only one, and each receives
        /// the same rh, so they all resolve their nodes from one hierarchy.
        /// </summary>
        internal SERialClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The CANClass constructor in turn builds MODE and PATTern, and PATTern builds DATA
            // and ID, so creating this object constructs that whole subtree down to DATA:LENGth
            // and ID:MODE.
            this._CANField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.CANClass(rh);
            this._I2SField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.I2SClass(rh);
            this._IICField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.IICClass(rh);
            this._LINField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.LINClass(rh);
            this._SPIField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SPI.SPIClass(rh);
            this._UARTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART.UARTClass(rh);
        }
        
        /// <summary>
        /// The SCPI CAN sub-system.  
        ///<para>Key:  SEARch:SERial:CAN</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.CANClass CAN {
            // Every read returns the instance made in the constructor; no lazy creation and no
            // null check happen here.
            get {
                return this._CANField;
            }
        }
        
        /// <summary>
        /// The SCPI I2S sub-system.  
        ///<para>Key:  SEARch:SERial:I2S</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.I2SClass I2S {
            get {
                return this._I2SField;
            }
        }
        
        /// <summary>
        /// The SCPI IIC sub-system.  
        ///<para>Key:  SEARch:SERial:IIC</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.IICClass IIC {
            get {
                return this._IICField;
            }
        }
        
        /// <summary>
        /// The SCPI LIN sub-system.  
        ///<para>Key:  SEARch:SERial:LIN</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.LINClass LIN {
            get {
                return this._LINField;
            }
        }
        
        /// <summary>
        /// The SCPI SPI sub-system.  
        ///<para>Key:  SEARch:SERial:SPI</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SPI.SPIClass SPI {
            get {
                return this._SPIField;
            }
        }
        
        /// <summary>
        /// The SCPI UART sub-system.  
        ///<para>Key:  SEARch:SERial:UART</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART.UARTClass UART {
            get {
                return this._UARTField;
            }
        }
    }
}
#pragma warning restore 1591
