/*
 * Groups four hard-copy wrappers under one object. The constructor hands the same source to each
 * child, and each child looks up its own command node there. Each property then returns that one
 * child for the life of this object, so changes such as a child's timeout stay in effect between
 * accesses.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy {
    
    /// <summary>The Class Retrieves HARDcopyClass, calling properties and methods on it.</summary>
    public class HARDcopyClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.AREA.AREAClass _AREAField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.DPRinter.DPRinterClass _DPRinterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.FACTors.FACTorsClass _FACTorsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.IMAGe.IMAGeClass _IMAGeField;
        
        /// <summary>
        /// Every child is built here, before any property is read.
        /// </summary>
        internal HARDcopyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // AREAClass catches a NullReferenceException during its node lookup, so construction
            // continues past this line even when that lookup throws.
            this._AREAField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.AREA.AREAClass(rh);
            this._DPRinterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.DPRinter.DPRinterClass(rh);
            this._FACTorsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.FACTors.FACTorsClass(rh);
            this._IMAGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.IMAGe.IMAGeClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor rather than a new one.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.AREA.AREAClass AREA {
            get {
                return this._AREAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.DPRinter.DPRinterClass DPRinter {
            get {
                return this._DPRinterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.FACTors.FACTorsClass FACTors {
            get {
                return this._FACTorsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.IMAGe.IMAGeClass IMAGe {
            get {
                return this._IMAGeField;
            }
        }
    }
}
