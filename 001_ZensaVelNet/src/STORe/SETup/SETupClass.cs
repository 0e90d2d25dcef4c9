/*
 * Wraps the SCPI node at STORe:SETup, which offers commands only. A setup memory number is sent as
 * an int or as a string through syntax 0. With no query syntax there is only a command timeout,
 * and the behavior is resolved once in the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.SETup {
    
    
    /// <summary>
    /// Represents the SCPI :STORe:SETup command tree
    /// </summary>
    public class SETupClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null when lookup fails, so both Command
        /// overloads and the timeout then throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the SETupClass class
        /// </summary>
        /// <param name="rh"></param>
        internal SETupClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The swallowed NullReferenceException lets construction succeed without a
                // reachable node.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STORe:SETup")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 backs both Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(int setup_memory_num) {
            // The number is boxed as an int. No range check is done here, so zero or negative
            // values go through as given.
            object[] inputArguments = new object[] {
                    setup_memory_num};
            _behavior.Invoke(0, inputArguments);
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string setup_memory_num) {
            // The text is sent unchanged, for callers that hold the value as a string.
            object[] inputArguments = new object[] {
                    setup_memory_num};
            _behavior.Invoke(0, inputArguments);
        }
    }
}
