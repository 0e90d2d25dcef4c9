/*
 * Forms the SBUS:UART branch of the command tree: a holder that owns one child object per mnemonic
 * and exposes each through a read-only property. All ten children are created in the constructor
 * from the same source handle and kept for the object's lifetime. Repeated property reads
 * therefore return the same instance, and any timeout set on a child persists. Callers pass the
 * bus number as the first argument of each child call. For example, BAUDrate.Query(1, out rate)
 * sends the array {1} to behavior index 1 and casts the first reply element to int.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART {
    /// <summary>
    /// Class SBUS:UART.
    ///</summary>
    public class UARTClass {
        
        /// <summary>
        /// Set only in the constructor and never reassigned, so the BASE property always returns
        /// this instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BASE.BASEClass _BASEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BAUDrate.BAUDrateClass _BAUDrateField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BITorder.BITorderClass _BITorderField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.COUNtClass _COUNtField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.FRAMing.FRAMingClass _FRAMingField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.PARity.PARityClass _PARityField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.POLarity.POLarityClass _POLarityField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TRIGgerClass _TRIGgerField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.WIDTh.WIDThClass _WIDThField;
        
        /// <summary>
        /// The shown children only look up their own hierarchy path from rh, such as
        /// "SBUS:UART:BAUDrate", and do not touch one another, so among them the creation order
        /// carries no dependency. Their overloads that take an object bus number replace
        /// DBNull.Value with null before the array goes to Invoke.
        /// </summary>
        internal UARTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BASEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BASE.BASEClass(rh);
            this._BAUDrateField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BAUDrate.BAUDrateClass(rh);
            this._BITorderField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BITorder.BITorderClass(rh);
            // COUNt is itself a holder whose constructor builds its four counter children from
            // this same rh, so one UARTClass construction resolves every counter node as well.
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.COUNtClass(rh);
            // FRAMing accepts the framing value as either an int or a string when commanding, but
            // its query always returns the value as a string.
            this._FRAMingField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.FRAMing.FRAMingClass(rh);
            this._PARityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.PARity.PARityClass(rh);
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.POLarity.POLarityClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.SOURceClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TRIGgerClass(rh);
            this._WIDThField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.WIDTh.WIDThClass(rh);
        }
        
        /// <summary>
        /// Mnemonic: BASE
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BASE.BASEClass BASE {
            get {
                return this._BASEField;
            }
        }
        
        /// <summary>
        /// Mnemonic: BAUDrate
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BAUDrate.BAUDrateClass BAUDrate {
            // On BAUDrate, CommandTimeout reads and writes the Timeout of behavior syntax 0 and
            // QueryTimeout that of syntax 1, matching the indices its Command and Query pass to
            // Invoke.
            get {
                return this._BAUDrateField;
            }
        }
        
        /// <summary>
        /// Mnemonic: BITorder
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.BITorder.BITorderClass BITorder {
            get {
                return this._BITorderField;
            }
        }
        
        /// <summary>
        /// Mnemonic: COUNt
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        /// Mnemonic: FRAMing
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.FRAMing.FRAMingClass FRAMing {
            get {
                return this._FRAMingField;
            }
        }
        
        /// <summary>
        /// Mnemonic: PARity
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.PARity.PARityClass PARity {
            get {
                return this._PARityField;
            }
        }
        
        /// <summary>
        /// Mnemonic: POLarity
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.POLarity.POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// Mnemonic: SOURce
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Mnemonic: TRIGger
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
        
        /// <summary>
        /// Mnemonic: WIDTh
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.WIDTh.WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }
    }
}
