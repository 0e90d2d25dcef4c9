/*
 * Groups the counter nodes under SBUS:UART:COUNt so callers reach them as one branch of the UART
 * tree. The constructor builds all four children from the same source handle, and the properties
 * hand back those same instances on every read. ERRor, RXFRames and TXFRames each run a single
 * query at behavior index 0 and cast the first reply element to an int count. RESet sends one
 * command that carries only the bus number.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt {
    /// <summary>
    /// Class SBUS:UART:COUNt.
    ///</summary>
    public class COUNtClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.ERRor.ERRorClass _ERRorField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RESet.RESetClass _RESetField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RXFRames.RXFRamesClass _RXFRamesField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.TXFRames.TXFRamesClass _TXFRamesField;
        
        /// <summary>
        /// Each child looks up its own node path when it is built and swallows a
        /// NullReferenceException from that lookup. Building this object therefore does not fail
        /// when a node is missing; a later call on that child meets a null behavior instead.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ERRorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.ERRor.ERRorClass(rh);
            this._RESetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RESet.RESetClass(rh);
            this._RXFRamesField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RXFRames.RXFRamesClass(rh);
            this._TXFRamesField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.TXFRames.TXFRamesClass(rh);
        }
        
        /// <summary>
        /// Mnemonic: ERRor
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
        
        /// <summary>
        /// Mnemonic: RESet
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RESet.RESetClass RESet {
            get {
                return this._RESetField;
            }
        }
        
        /// <summary>
        /// Mnemonic: RXFRames
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.RXFRames.RXFRamesClass RXFRames {
            get {
                return this._RXFRamesField;
            }
        }
        
        /// <summary>
        /// Mnemonic: TXFRames
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.TXFRames.TXFRamesClass TXFRames {
            get {
                return this._TXFRamesField;
            }
        }
    }
}
