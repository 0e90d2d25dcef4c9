namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.JITTer {
    
    
    /// <summary>
    /// Represents the SCPI :STORe:JITTer command tree
    /// </summary>
    public class JITTerClass {
        
        /// <summary>
        /// Null when the node lookup in the constructor threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the JITTerClass class
        /// </summary>
        /// <param name="rh"></param>
        internal JITTerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A swallowed lookup failure leaves _behavior null, and the error only appears on
                // later use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STORe:JITTer")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Only a command syntax exists, so the timeout is at index 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string file_name) {
            object[] inputArguments = new object[] {
                    file_name};
            // The file name is sent as a single argument, unchanged by this class.
            _behavior.Invoke(0, inputArguments);
        }
    }
}
