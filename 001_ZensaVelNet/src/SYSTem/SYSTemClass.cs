namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem {
    
    
    /// <summary>
    /// Represents the SCPI :SYSTem command tree
    /// </summary>
    public class SYSTemClass {
        
        /// <summary>
        /// There is no behavior field here: this node only groups its children and exposes no
        /// command, query or timeout.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DATE.DATEClass _DATEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DEBug.DEBugClass _DEBugField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DSP.DSPClass _DSPField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.ERRor.ERRorClass _ERRorField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.HEADer.HEADerClass _HEADerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LOCK.LOCKClass _LOCKField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LONGform.LONGformClass _LONGformField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.PRESet.PRESetClass _PRESetField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SETup.SETupClass _SETupField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.TIME.TIMEClass _TIMEField;
        
        /// <summary>
        /// Initializes a new instance of the SYSTemClass class
        /// </summary>
        /// <param name="rh"></param>
        internal SYSTemClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // All ten children are built eagerly, exactly once, from the same source rh. The
            // getters below never create or replace them.
            _DATEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DATE.DATEClass(rh);
            _DEBugField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DEBug.DEBugClass(rh);
            _DSPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DSP.DSPClass(rh);
            _ERRorField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.ERRor.ERRorClass(rh);
            _HEADerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.HEADer.HEADerClass(rh);
            _LOCKField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LOCK.LOCKClass(rh);
            _LONGformField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LONGform.LONGformClass(rh);
            _PRESetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.PRESet.PRESetClass(rh);
            _SETupField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SETup.SETupClass(rh);
            // An exception escaping any child constructor aborts the whole SYSTemClass
            // construction, since nothing here catches it.
            _TIMEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.TIME.TIMEClass(rh);
        }

        /// <summary>
        /// Represents the DATE node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DATE.DATEClass DATE {
            get {
                // This returns the instance built in the constructor, so repeated access yields
                // the same object and callers may cache it.
                return _DATEField;
            }
        }

        /// <summary>
        /// Represents the DEBug node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DEBug.DEBugClass DEBug {
            get {
                // Same rule as the other getters: a fixed instance from the constructor, never
                // null after construction completes.
                return _DEBugField;
            }
        }

        /// <summary>
        /// Represents the DSP node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DSP.DSPClass DSP {
            get {
                return _DSPField;
            }
        }

        /// <summary>
        /// Represents the ERRor node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.ERRor.ERRorClass ERRor {
            get {
                return _ERRorField;
            }
        }

        /// <summary>
        /// Represents the HEADer node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.HEADer.HEADerClass HEADer {
            get {
                return _HEADerField;
            }
        }

        /// <summary>
        /// Represents the LOCK node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LOCK.LOCKClass LOCK {
            get {
                return _LOCKField;
            }
        }

        /// <summary>
        /// Represents the LONGform node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LONGform.LONGformClass LONGform {
            get {
                return _LONGformField;
            }
        }

        /// <summary>
        /// Represents the PRESet node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.PRESet.PRESetClass PRESet {
            get {
                return _PRESetField;
            }
        }

        /// <summary>
        /// Represents the SETup node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SETup.SETupClass SETup {
            get {
                // This SETup is a different class from the one under STORe, even though the node
                // names match; the namespaces keep them apart.
                return _SETupField;
            }
        }

        /// <summary>
        /// Represents the TIME node of the SCPI SYSTem tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.TIME.TIMEClass TIME {
            get {
                // This returns the constructor-built instance, so it is identical on every access.
                return _TIMEField;
            }
        }
    }
}
