/*
 * Wraps the HARDcopy node of an instrument command tree. The constructor looks up its own behavior
 * object through rh under the "SCPI" hierarchy path "HARDcopy", then builds ten child wrappers
 * from the same rh, each reached through a read-only property. Its own Query invokes syntax 0 and
 * returns the first result as a string, and QueryTimeout reads or writes the timeout of that same
 * syntax entry. Child objects are created once here and handed out unchanged, so settings stored
 * on a child, such as its timeouts, persist across property reads.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Query(out string setup)
    ///Invokes the following SCPI command: :HARDcopy?
    /// </summary>
    public class HARDcopyClass {
        
        /// <summary>
        /// Stays null when the lookup below throws NullReferenceException; any later use of Query
        /// or QueryTimeout then dereferences null and throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.APRinter.APRinterClass _APRinterField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.AREA.AREAClass _AREAField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FACTors.FACTorsClass _FACTorsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FFEed.FFEedClass _FFEedField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.INKSaver.INKSaverClass _INKSaverField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.LAYout.LAYoutClass _LAYoutField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.NETWorkClass _NETWorkField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PALette.PALetteClass _PALetteField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.PRINterClass _PRINterField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.STARt.STARtClass _STARtField;
        
        /// <summary>
        /// rh is shared by this node and all ten children; the class keeps no reference to it after
        /// construction.
        /// </summary>
        internal HARDcopyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The cast sits inside the try but only NullReferenceException is caught, so a
                // resource that is not an IBehavior raises InvalidCastException out of the
                // constructor instead of leaving the field null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Children are built after the try block, so they exist even when this node's own
            // lookup failed; each child performs its own independent lookup by its own path.
            this._APRinterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.APRinter.APRinterClass(rh);
            this._AREAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.AREA.AREAClass(rh);
            this._FACTorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FACTors.FACTorsClass(rh);
            this._FFEedField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FFEed.FFEedClass(rh);
            this._INKSaverField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.INKSaver.INKSaverClass(rh);
            this._LAYoutField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.LAYout.LAYoutClass(rh);
            this._NETWorkField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.NETWorkClass(rh);
            this._PALetteField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PALette.PALetteClass(rh);
            this._PRINterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.PRINterClass(rh);
            this._STARtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.STARt.STARtClass(rh);
        }
        
        /// <summary>
        /// Syntax position 0 is the same index Query passes to Invoke, so this timeout governs the
        /// HARDcopy? query; the cast expects the entry to be an IScpiBehaviorDescription and throws
        /// InvalidCastException otherwise.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Returns the instance built in the constructor; with no setter, every read yields the
        /// same object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.APRinter.APRinterClass APRinter {
            get {
                return this._APRinterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.AREA.AREAClass AREA {
            get {
                return this._AREAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FACTors.FACTorsClass FACTors {
            get {
                return this._FACTorsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FFEed.FFEedClass FFEed {
            get {
                return this._FFEedField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.INKSaver.INKSaverClass INKSaver {
            get {
                return this._INKSaverField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.LAYout.LAYoutClass LAYout {
            get {
                return this._LAYoutField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.NETWorkClass NETWork {
            get {
                return this._NETWorkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PALette.PALetteClass PALette {
            get {
                return this._PALetteField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.PRINter.PRINterClass PRINter {
            get {
                return this._PRINterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }

        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy?
        /// </summary>
        public virtual void Query(out string setup) {
            // The query carries no parameters, so an empty argument array is passed.
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(0, args);
            // Takes only the first returned value: an empty result array throws
            // IndexOutOfRangeException, a non-string value throws InvalidCastException, and a null
            // element yields null.
            setup = ((string)(rets[0]));
        }
    }
}
