/*
 * Groups the I2C pattern nodes ADDRess, DATA for the first byte and DAT2 for the second byte; per
 * their remarks, the two data bytes apply when MODE is REPeat. Each child offers Command1 taking
 * an int, Command2 taking a string and Query3 returning an int, bound to syntax slots 0, 1 and 2
 * of its node. A value sent as a string is therefore still read back as an int.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern {
    
    /// <summary>
    /// SCPI IIC.PATTern.
    /// </summary>
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.ADDRess.ADDRessClass _ADDRessField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DAT2.DAT2Class _DAT2Field;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DATA.DATAClass _DATAField;
        
        /// <summary>
        /// The three wrappers are built once here from the shared source, and the getters below
        /// return these same objects on every call.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ADDRessField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.ADDRess.ADDRessClass(rh);
            this._DAT2Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DAT2.DAT2Class(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DATA.DATAClass(rh);
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.ADDRess.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.ADDRess.ADDRessClass ADDRess {
            get {
                return this._ADDRessField;
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.DAT2.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DAT2.DAT2Class DAT2 {
            get {
                return this._DAT2Field;
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.DATA.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
    }
}
