/*
 * Wraps the ACQuire:POINts:ANALog node to set a point count, given as an int or as text, and to
 * read it back as an int. The constructor resolves the node once. Command calls use syntax slot 0
 * and the query uses slot 1, and each timeout property edits the description in the matching slot.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.ANALog {
    public class ANALogClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ANALogClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException, it is caught and _behavior stays
                // null, so the first member that touches it throws.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:POINts:ANALog")).Resource));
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
        
        public virtual void Command(int points_value) {
            object[] inputs = new object[] {
                    points_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Uses the same slot as the int overload; only the argument's type differs, and the string
        /// passes to the behavior as given.
        /// </summary>
        public virtual void Command(string points_value) {
            object[] inputs = new object[] {
                    points_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Query the acquired memory depth. This may differ from the maximum memory depth.
        /// </summary>
        public virtual void Query(out int points_value) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The cast unboxes, so it throws InvalidCastException unless the first output is a
            // boxed int; a boxed long or double would fail.
            points_value = ((int)(outputs[0]));
        }
    }
}
