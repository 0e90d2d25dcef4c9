/*
 * Exposes the instrument's ACQuire:MODE node so callers can send an acquisition mode as text and
 * read the current one back. The constructor resolves the node once and stores its behavior. The
 * timeout properties and both calls then go through that behavior, using slot 0 for the command
 * form and slot 1 for the query form.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.MODE {
    /// <summary>
    /// Set the acquisition type. This command controls which types of acquisition can be done:
    /// - Normal
    /// - Averaged
    /// - Segmented
    /// - Single Acquisition
    /// - Continuous Acquisition.
    /// </summary>
    public class MODEClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed, which leaves _behavior
                // null, so every later member throws when it uses it. A Resource that is not an
                // IBehavior throws InvalidCastException here instead.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:MODE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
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
        /// Select the acquisition mode:
        /// - Normal
        /// - Averaged
        /// - Segmented
        /// </summary>
        public virtual void Command(string mode) {
            object[] inputs = new object[] {
                    mode};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Query the current acquisition mode.
        /// </summary>
        public virtual void Query(out string mode) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null first output becomes a null string, and a non-string one throws
            // InvalidCastException.
            mode = ((string)(outputs[0]));
        }
    }
}
