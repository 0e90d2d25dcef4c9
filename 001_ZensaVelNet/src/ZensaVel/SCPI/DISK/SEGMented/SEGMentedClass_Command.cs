/*
 * Wraps the DISK:SEGMented node with two syntaxes on one behavior: Command sends a single value
 * through syntax 0, and Query reads one back through syntax 1. CommandTimeout and QueryTimeout
 * each read and write the timeout of the syntax with the matching index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SEGMented {
    
    
    /// <summary>
    /// The wrapper class corresponds to the SCPI command tree subsystem
    /// </summary>
    public class SEGMentedClass {
        
        /// <summary>
        /// Set once by the constructor; it stays null if the node lookup threw a
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SEGMentedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"DISK:SEGMented")).Resource));
            }
            catch (System.NullReferenceException ex) {
                ex = ex;
            }
        }
        /// <summary>
        /// command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            // Reads index 1, the syntax that Query invokes, while CommandTimeout uses index 0.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// The value is passed as a string with no check, in a one-slot array for syntax 0.
        /// </summary>
        public virtual void Command(string segmented) {
            object[] args = new object[1];
            args[0] = segmented;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes syntax 1 with no arguments and returns the first element of the result array,
        /// cast to string, through the out parameter.
        /// </summary>
        public virtual void Query(out string value) {
            object[] args = new object[0];
            object[] returns = this._behavior.Invoke(1, args);
            value = ((string)(returns[0]));
        }
    }
}
