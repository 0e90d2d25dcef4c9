/*
 * Holds the DATA and ID handlers under SEARch:SERial:CAN:PATTern; the constructor creates both
 * from one source and the properties return them, with no behavior or instrument call of its own.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern {
    
    
    /// <summary>
    /// The SCPI PATTern sub-system.  
    ///<para>Key:  SEARch:SERial:CAN:PATTern</para>
    ///</summary>
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.ID.IDClass _IDField;
        
        /// <summary>
        /// DATA is built before ID, and each of them builds its own child, LENGth or MODE, so this
        /// constructor performs four node lookups in all.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.DATAClass(rh);
            this._IDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.ID.IDClass(rh);
        }
        
        /// <summary>
        /// The SCPI DATA sub-system.  
        ///<para>Key:  SEARch:SERial:CAN:PATTern:DATA</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        /// <summary>
        /// The SCPI ID sub-system.  
        ///<para>Key:  SEARch:SERial:CAN:PATTern:ID</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.ID.IDClass ID {
            // Returns the IDClass made in the constructor; through it a caller reaches both the ID
            // pattern commands and ID:MODE.
            get {
                return this._IDField;
            }
        }
    }
}
#pragma warning restore 1591
