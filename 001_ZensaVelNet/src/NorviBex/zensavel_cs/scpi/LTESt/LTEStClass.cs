/*
 * Groups the six LTESt sub-command wrappers under one object. The constructor builds each child
 * from the same source, and the read-only properties return those instances. Children are created
 * eagerly and kept for the life of this object, so every read of, say, LLIMit returns the same
 * wrapper and shares its timeout settings. A child whose node lookup threw NullReferenceException
 * still exists here, but has no behavior behind it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt {
    
    public class LTEStClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.FAIL.FAILClass _FAILField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LLIMit.LLIMitClass _LLIMitField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.MEASurement.MEASurementClass _MEASurementField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.RESults.RESultsClass _RESultsField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.TEST.TESTClass _TESTField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.ULIMit.ULIMitClass _ULIMitField;
        
        /// <summary>
        /// If any child's constructor throws something it does not catch, the exception escapes
        /// here and no LTESt group is returned.
        /// </summary>
        internal LTEStClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // All six children receive the same rh, so they resolve their nodes from one source.
            this._FAILField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.FAIL.FAILClass(rh);
            this._LLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LLIMit.LLIMitClass(rh);
            this._MEASurementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.MEASurement.MEASurementClass(rh);
            this._RESultsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.RESults.RESultsClass(rh);
            this._TESTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.TEST.TESTClass(rh);
            this._ULIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.ULIMit.ULIMitClass(rh);
        }
        
        /// <summary>
        /// Each getter returns the stored instance and there are no setters, so the set of children
        /// is fixed at construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.FAIL.FAILClass FAIL {
            get {
                return this._FAILField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LLIMit.LLIMitClass LLIMit {
            get {
                return this._LLIMitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.MEASurement.MEASurementClass MEASurement {
            get {
                return this._MEASurementField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.RESults.RESultsClass RESults {
            get {
                return this._RESultsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.TEST.TESTClass TEST {
            get {
                return this._TESTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.ULIMit.ULIMitClass ULIMit {
            get {
                return this._ULIMitField;
            }
        }
    }
}
