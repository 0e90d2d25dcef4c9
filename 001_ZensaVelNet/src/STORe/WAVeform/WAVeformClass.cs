/*
 * Wraps the SCPI node at STORe:WAVeform, which offers one command and no query. The command sends
 * a source string and a destination string, in that order, through syntax 0. The behavior is
 * looked up once in the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.WAVeform {
    
    
    /// <summary>
    /// Represents the SCPI :STORe:WAVeform command tree
    /// </summary>
    public class WAVeformClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null if lookup failed, after which the command
        /// and the timeout throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the WAVeformClass class
        /// </summary>
        /// <param name="rh"></param>
        internal WAVeformClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught and ignored, so construction
                // never fails for that reason.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STORe:WAVeform")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

		/// <summary>
        /// SCPI command timeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the only syntax, and the one Command uses.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Command
        /// </summary>
        public virtual void Command(string source, string destination) {
            // Source comes first and destination second; swapping them reverses the arguments the
            // node receives, because nothing here checks them.
            object[] inputArguments = new object[] {
                    source,
                    destination};
            _behavior.Invoke(0, inputArguments);
        }
    }
}
