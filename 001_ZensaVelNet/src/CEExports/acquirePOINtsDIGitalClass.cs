/*
 * Wraps the query-only ACQuire:POINts:DIGital node and reads a memory depth as an int.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.POINts.DIGital {
    public class DIGitalClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DIGitalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:POINts:DIGital")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// With no command form, the only syntax sits at index 0, so this timeout and the Invoke
        /// below both use slot 0. The sibling wrappers put the query at slot 1 instead.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out int memoryDepth) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(0, inputs);
            // Throws InvalidCastException unless the first output is a boxed int.
            memoryDepth = ((int)(outputs[0]));
        }
    }
}
