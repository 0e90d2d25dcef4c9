/*
 * Groups the two handlers under SEARch:SERial:CAN, MODE and PATTern; the constructor builds them
 * from the shared source, the read-only properties hand them back unchanged, and the class sends
 * nothing to the instrument itself.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN {
    
    
    /// <summary>
    /// The SCPI CAN sub-system.  
    ///<para>Key:  SEARch:SERial:CAN</para>
    ///</summary>
    public class CANClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.PATTernClass _PATTernField;
        
        /// <summary>
        /// Building PATTern here cascades into DATA, DATA:LENGth, ID and ID:MODE, and each of them
        /// does its own node lookup during this constructor.
        /// </summary>
        internal CANClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.PATTernClass(rh);
        }
        
        /// <summary>
        /// The SCPI MODE interface. 
        ///<para>Key:  SEARch:SERial:CAN:MODE</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// The SCPI PATTern sub-system.  
        ///<para>Key:  SEARch:SERial:CAN:PATTern</para>
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.CAN.PATTern.PATTernClass PATTern {
            // Returns the same PATTern object on every read, so the DATA and ID objects reached
            // through it are also the same instances.
            get {
                return this._PATTernField;
            }
        }
    }
}
#pragma warning restore 1591
