namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.LAYout {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/LAYout subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string layout)
    ///Invokes the following SCPI command: :HARDcopy:LAYout {0}
    ///
    ///- layout default: "PORTrait"
    ///
    ///
    ///Query(out string layout)
    ///Invokes the following SCPI command: :HARDcopy:LAYout?
    /// </summary>
    public class LAYoutClass {
        
        /// <summary>
        /// Null after a NullReferenceException in the constructor, in which case any call or
        /// timeout access throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The node is resolved from rh by full path, independent of the parent's own lookup.
        /// </summary>
        internal LAYoutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:LAYout")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] matches Invoke id 0 in Command. Syntaxes[1] matches id 1 in Query.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:LAYout {0}
        ///
        /// - layout default: "PORTrait"
        /// </summary>
        public virtual void Command(string layout) {
            object[] args = new object[1];
            args[0] = layout;
            // The result array is ignored for this set command.
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:LAYout?
        /// </summary>
        public virtual void Query(out string layout) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // A non-string result throws InvalidCastException. Null passes through as null.
            layout = ((string)(rets[0]));
        }
    }
}
