/*
 * Wraps the ACQuire:POINts:AUTO node, which switches automatic memory-depth selection on or off
 * and reports its state. Three command overloads accept a bool, an int or a string, and each wraps
 * its single argument in a one-element array for syntax slot 0. The query uses slot 1 and returns
 * the state as an int. The node is resolved once in the constructor and shared by all members.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.AUTO {
    public class AUTOClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal AUTOClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught and ignored, leaving
                // _behavior null until some member dereferences it.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:POINts:AUTO")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// CommandTimeout and QueryTimeout index Syntaxes[0] and Syntaxes[1], matching the slots
        /// passed to Invoke below, so changing one timeout leaves the other form's timeout
        /// untouched.
        /// </summary>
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
        /// Enables or disables automatic selection of maximum acquired memory depth.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Enables or disables automatic selection of maximum acquired memory depth.
        /// </summary>
        public virtual void Command(int boolean) {
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Enables or disables automatic selection of maximum acquired memory depth.
        /// </summary>
        public virtual void Command(string boolean) {
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Determine whether automatic selection of depth is enabled.
        /// </summary>
        public virtual void Query(out int state) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // Unboxing needs a boxed int; a boxed bool in outputs[0] would throw
            // InvalidCastException.
            state = ((int)(outputs[0]));
        }
    }
}
