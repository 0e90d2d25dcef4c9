namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STOP {
    
    
    /// <summary>
    /// Represents the SCPI :STOP command tree
    /// </summary>
    public class STOPClass {
        
        /// <summary>
        /// Null when the node lookup in the constructor threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the STOPClass class
        /// </summary>
        /// <param name="rh"></param>
        internal STOPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STOP")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Only a command syntax exists, so the timeout lives at index 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command() {
            // The command takes no parameters, but Invoke still receives an empty array rather
            // than null.
            object[] inputArguments = new object[] {
                    };
            _behavior.Invoke(0, inputArguments);
        }
    }
}
