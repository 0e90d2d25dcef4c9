namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.RST {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:RST.
    /// </summary>
    public class RSTClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and then both members below
        /// throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RSTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:RST")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // A command-only node has a single syntax, so there is no QueryTimeout and index 1
                // is never read.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Resets the waveform generator to the factory default values
        /// </summary>
        public virtual void Command() {
            // The command takes no arguments, so an empty array is passed.
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
    }
}
