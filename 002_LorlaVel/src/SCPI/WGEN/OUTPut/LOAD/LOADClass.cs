namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.OUTPut.LOAD {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:OUTPut:LOAD.
    /// </summary>
    public class LOADClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and then every member below
        /// throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LOADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:OUTPut:LOAD")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the set form used by Command.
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
        /// Specify the output impedance of the waveform generator.
        /// </summary>
        public virtual void Command(string impedance) {
            // The impedance is passed only as a string. No numeric overload exists, and the text
            // is not checked here.
            System.Object[] arguments = new object[] {
                    impedance};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specify the output impedance of the waveform generator.
        /// </summary>
        public virtual void Query(out string impedance) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // A null result gives null, and a result of any non-string type throws
            // InvalidCastException.
            impedance = ((string)(results[0]));
        }
    }
}
