/*
 * Groups the five wrappers for the SBUS:CAN command path into one object tree. The constructor
 * passes the same ISource to each child, and each child resolves its own node while it is being
 * built. The read-only properties only return those stored instances, so callers reach a command
 * as, for example, CAN.SIGNal.BAUDrate.Query(...). No call order is needed beyond constructing
 * this object.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN {
    
    
    public  class CANClass {
        
        private COUNt.COUNtClass _COUNtField;
        
        private SAMPlepoint.SAMPlepointClass _SAMPlepointField;
        
        private SIGNal.SIGNalClass _SIGNalField;
        
        private SOURce.SOURceClass _SOURceField;
        
        private TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Builds all five children eagerly from the same rh. Each getter below then returns the
        /// same instance on every access and never creates a new one.
        /// </summary>
        internal CANClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new COUNt.COUNtClass(rh);
            this._SAMPlepointField = new SAMPlepoint.SAMPlepointClass(rh);
            this._SIGNalField = new SIGNal.SIGNalClass(rh);
            this._SOURceField = new SOURce.SOURceClass(rh);
            this._TRIGgerField = new TRIGger.TRIGgerClass(rh);
        }
        
        public virtual COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        public virtual SAMPlepoint.SAMPlepointClass SAMPlepoint {
            get {
                return this._SAMPlepointField;
            }
        }
        
        public virtual SIGNal.SIGNalClass SIGNal {
            get {
                return this._SIGNalField;
            }
        }
        
        public virtual SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
}
