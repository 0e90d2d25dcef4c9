/*
 * Groups six child wrappers under the HARDcopy:NETWork path without any behavior of its own, so it
 * sends nothing itself. The constructor creates each child from the same rh, and each child looks
 * up its own node by its own path. The read-only properties return those instances, and the APPLy
 * child sends a parameterless command of its own.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork subsystem.
    ///
    /// </summary>
    public class NETWorkClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.ADDRess.ADDRessClass _ADDRessField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.APPLy.APPLyClass _APPLyField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.DOMain.DOMainClass _DOMainField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.PASSword.PASSwordClass _PASSwordField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.SLOT.SLOTClass _SLOTField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.USERname.USERnameClass _USERnameField;
        
        /// <summary>
        /// Children are built in field order; ADDRess, APPLy, DOMain, PASSword and SLOT each
        /// swallow their own NullReferenceException during lookup, so one failed node does not stop
        /// the others from being created.
        /// </summary>
        internal NETWorkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ADDRessField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.ADDRess.ADDRessClass(rh);
            this._APPLyField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.APPLy.APPLyClass(rh);
            this._DOMainField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.DOMain.DOMainClass(rh);
            this._PASSwordField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.PASSword.PASSwordClass(rh);
            this._SLOTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.SLOT.SLOTClass(rh);
            this._USERnameField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.USERname.USERnameClass(rh);
        }
        
        /// <summary>
        /// Returns the instance created in the constructor, so repeated reads share one object and
        /// its timeout settings.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.ADDRess.ADDRessClass ADDRess {
            get {
                return this._ADDRessField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.APPLy.APPLyClass APPLy {
            get {
                return this._APPLyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.DOMain.DOMainClass DOMain {
            get {
                return this._DOMainField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.PASSword.PASSwordClass PASSword {
            get {
                return this._PASSwordField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.SLOT.SLOTClass SLOT {
            get {
                return this._SLOTField;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as the other properties: no setter, one instance per
        /// NETWorkClass.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.USERname.USERnameClass USERname {
            get {
                return this._USERnameField;
            }
        }
    }
}
