/*
 * Wraps the SCPI STATus node, which here offers only a query. The query sends one text argument
 * through syntax 0 and reads back an integer. Because no command syntax exists, syntax 0 is the
 * query, and the single timeout property points at it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STATus {
    
    
    /// <summary>
    /// Represents the SCPI :STATus command tree
    /// </summary>
    public class STATusClass {
        
        /// <summary>
        /// Behavior of the resolved node. It stays null if lookup threw, and the members then fail
        /// with NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the STATusClass class
        /// </summary>
        /// <param name="rh"></param>
        internal STATusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Any NullReferenceException from the lookup is swallowed so the constructor
                // completes.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI query timeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 here is the query syntax, not a command one, because this node has
                // nothing else.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

		/// <summary>
        /// SCPI Query
        /// </summary>
        public virtual void Query(string statusText, out int status) {
            // The caller's text is the query's only input, passed unchanged.
            object[] inputArguments = new object[] {
                    statusText};
            object[] output = _behavior.Invoke(0, inputArguments);
            // The result must be a boxed int; a boxed long or a string throws
            // InvalidCastException.
            status = ((int)(output[0]));
        }
    }
}
