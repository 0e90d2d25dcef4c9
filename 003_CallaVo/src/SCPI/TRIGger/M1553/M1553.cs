/*
 * Groups five child wrappers for the TRIGger:M1553 branch and hands each the same source. All five
 * are built once in the constructor, so every property returns a fixed, non-null instance for the
 * life of this object. The children resolve their own nodes and do not reference one another.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553 {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.AUTosetup;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.PATTern;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.RTA;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.SOURce;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.TYPE;
    
    public class M1553Class {
        
        private AUTosetupClass _AUTosetupField;
        
        private PATTernClass _PATTernField;
        
        private RTAClass _RTAField;
        
        private SOURceClass _SOURceField;
        
        private TYPEClass _TYPEField;
        
        /// <summary>
        /// Construction order carries no data between children, and each child catches a
        /// NullReferenceException from its own lookup, so such a failure in one child does not stop
        /// the others from being built.
        /// </summary>
        internal M1553Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._AUTosetupField = new AUTosetupClass(rh);
            this._PATTernField = new PATTernClass(rh);
            this._RTAField = new RTAClass(rh);
            this._SOURceField = new SOURceClass(rh);
            this._TYPEField = new TYPEClass(rh);
        }
        
        public virtual AUTosetupClass AUTosetup {
            get {
                return this._AUTosetupField;
            }
        }
        
        public virtual PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual RTAClass RTA {
            get {
                return this._RTAField;
            }
        }
        
        public virtual SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
