/*
 * Builds the SYSTem subtree of the command wrapper, with one child object each for DATE, DSP,
 * ERRor, LOCK, PRESet, PROTection, SETup and TIME. All children are constructed from the same
 * source. Each leaf child resolves its own node and keeps its own behavior, while PROTection adds
 * a further level that holds its own LOCK wrapper. The children are created in the constructor and
 * never replaced, so the properties always return the same instances and per-child timeout
 * settings persist.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem {
    
    public class SYSTemClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DATE.DATEClass _DATEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DSP.DSPClass _DSPField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass _ERRorField;
        
        /// <summary>
        /// This field and the LOCK inside PROTection are different types from different namespaces.
        /// They are bound to SYSTem:LOCK and SYSTem:PROTection:LOCK respectively.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.LOCK.LOCKClass _LOCKField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PRESet.PRESetClass _PRESetField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.PROTectionClass _PROTectionField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SETup.SETupClass _SETupField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.TIME.TIMEClass _TIMEField;
        
        internal SYSTemClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Every construction runs each child's node lookup here. A child whose lookup hits a
            // null reference is still created, so this constructor completes and the failure
            // appears only when that child is used.
            this._DATEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DATE.DATEClass(rh);
            this._DSPField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DSP.DSPClass(rh);
            this._ERRorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass(rh);
            this._LOCKField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.LOCK.LOCKClass(rh);
            this._PRESetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PRESet.PRESetClass(rh);
            this._PROTectionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.PROTectionClass(rh);
            this._SETupField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SETup.SETupClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.TIME.TIMEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DATE.DATEClass DATE {
            get {
                return this._DATEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DSP.DSPClass DSP {
            get {
                return this._DSPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.LOCK.LOCKClass LOCK {
            get {
                return this._LOCKField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PRESet.PRESetClass PRESet {
            get {
                return this._PRESetField;
            }
        }
        
        /// <summary>
        /// Reaching the protection lock takes two steps, PROTection then LOCK. The plain LOCK
        /// property, by contrast, returns the SYSTem:LOCK wrapper directly.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PROTection.PROTectionClass PROTection {
            get {
                return this._PROTectionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
