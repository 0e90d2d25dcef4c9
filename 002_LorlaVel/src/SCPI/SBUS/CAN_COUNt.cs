/*
 * Groups the wrappers under SBUS:CAN:COUNt: four query a value (ERRor, OVERload, TOTal,
 * UTILization), and RESet only sends a command. The constructor hands the shared ISource to each
 * child, and each child looks up its own SCPI node at that moment. The properties just expose
 * those fixed instances, so callers need no setup step beyond constructing this class.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.COUNt {
    
    
    public  class COUNtClass {
        
        private ERRor.ERRorClass _ERRorField;
        
        private OVERload.OVERloadClass _OVERloadField;
        
        private RESet.RESetClass _RESetField;
        
        private TOTal.TOTalClass _TOTalField;
        
        private UTILization.UTILizationClass _UTILizationField;
        
        /// <summary>
        /// Each child is created exactly once here, and the getters return these same objects
        /// rather than building fresh wrappers.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ERRorField = new ERRor.ERRorClass(rh);
            this._OVERloadField = new OVERload.OVERloadClass(rh);
            this._RESetField = new RESet.RESetClass(rh);
            this._TOTalField = new TOTal.TOTalClass(rh);
            this._UTILizationField = new UTILization.UTILizationClass(rh);
        }
        
        public virtual ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
        
        public virtual OVERload.OVERloadClass OVERload {
            get {
                return this._OVERloadField;
            }
        }
        
        public virtual RESet.RESetClass RESet {
            get {
                return this._RESetField;
            }
        }
        
        public virtual TOTal.TOTalClass TOTal {
            get {
                return this._TOTalField;
            }
        }
        
        public virtual UTILization.UTILizationClass UTILization {
            get {
                return this._UTILizationField;
            }
        }
    }
}
