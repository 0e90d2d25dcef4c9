namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:OUTPut.
    /// </summary>
    public class OUTPutClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. LOAD is still built because it
        /// resolves its own path.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.LOAD.LOADClass _LOADField;
        
        /// <summary>
        /// Resolves WGEN:OUTPut, then builds LOAD from the same source.
        /// </summary>
        internal OUTPutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:OUTPut")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            _LOADField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.LOAD.LOADClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the set form shared by the bool, int and string Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets the LOAD node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.LOAD.LOADClass LOAD {
            get {
                return this._LOADField;
            }
        }
        
        /// <summary>
        /// Enables and disables output of the waveform generator.
        /// </summary>
        public virtual void Command(bool on_off) {
            // All three overloads box their value into the same one-element array for syntax 0.
            // Only the runtime type of the argument differs.
            System.Object[] arguments = new object[] {
                    on_off};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Enables and disables output of the waveform generator.
        /// </summary>
        public virtual void Command(int on_off) {
            System.Object[] arguments = new object[] {
                    on_off};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Enables and disables output of the waveform generator.
        /// </summary>
        public virtual void Command(string on_off) {
            System.Object[] arguments = new object[] {
                    on_off};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Enables and disables output of the waveform generator.
        /// </summary>
        public virtual void Query(out bool on_off) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // The query is read back only as bool. A result boxed as int or string throws
            // InvalidCastException.
            on_off = ((bool)(results[0]));
        }
    }
}
