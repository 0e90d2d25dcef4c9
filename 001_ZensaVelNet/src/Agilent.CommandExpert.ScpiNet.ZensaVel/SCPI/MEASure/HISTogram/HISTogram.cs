/*
 * Groups the MEASure:HISTogram child wrappers behind one object. The constructor creates all
 * twelve children from the same source, in field declaration order, and stores them in private
 * fields. Read-only properties return those stored instances, so every read yields the same
 * object, and any state kept on a child persists between reads. Nothing is created lazily and no
 * field is reassigned after construction. If any child constructor throws, the exception leaves
 * this constructor, no HISTogramClass is returned, and children already built are discarded with
 * it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram {
    /// <summary>
    /// Holds no state of its own beyond the twelve child references, and has no methods besides its
    /// constructor and getters.
    /// </summary>
    public class HISTogramClass {
        
        /// <summary>
        /// Each field is written once, in the constructor, and read only by its matching property.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PP.PPClass _PPField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HITS.HITSClass _HITSField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M1S.M1SClass _M1SField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M2S.M2SClass _M2SField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M3S.M3SClass _M3SField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MAX.MAXClass _MAXField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEAN.MEANClass _MEANField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEDian.MEDianClass _MEDianField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MIN.MINClass _MINField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PEAK.PEAKClass _PEAKField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.STDDev.STDDevClass _STDDevField;
        
        /// <summary>
        /// rh is passed to every child as it is, without a null check. How a child reacts to a null
        /// or unsuitable source depends on that child's constructor.
        /// </summary>
        internal HISTogramClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built one after another, in this fixed order. A failure partway through
            // stops the rest from being created.
            this._PPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PP.PPClass(rh);
            this._HITSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HITS.HITSClass(rh);
            this._M1SField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M1S.M1SClass(rh);
            this._M2SField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M2S.M2SClass(rh);
            this._M3SField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M3S.M3SClass(rh);
            this._MAXField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MAX.MAXClass(rh);
            this._MEANField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEAN.MEANClass(rh);
            this._MEDianField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEDian.MEDianClass(rh);
            this._MINField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MIN.MINClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MODE.MODEClass(rh);
            this._PEAKField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PEAK.PEAKClass(rh);
            this._STDDevField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.STDDev.STDDevClass(rh);
        }
        
        /// <summary>
        /// Each getter returns its field directly, with no null check or creation. Two reads of the
        /// same property return the same instance.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PP.PPClass PP {
            get {
                return this._PPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HITS.HITSClass HITS {
            get {
                return this._HITSField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M1S.M1SClass M1S {
            get {
                return this._M1SField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M2S.M2SClass M2S {
            get {
                return this._M2SField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M3S.M3SClass M3S {
            get {
                return this._M3SField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MAX.MAXClass MAX {
            get {
                return this._MAXField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEAN.MEANClass MEAN {
            get {
                return this._MEANField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEDian.MEDianClass MEDian {
            get {
                return this._MEDianField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MIN.MINClass MIN {
            get {
                return this._MINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PEAK.PEAKClass PEAK {
            get {
                return this._PEAKField;
            }
        }
        
        /// <summary>
        /// The last of the twelve getters. It follows the same pattern and returns the instance the
        /// constructor stored.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.STDDev.STDDevClass STDDev {
            get {
                return this._STDDevField;
            }
        }
    }
}
