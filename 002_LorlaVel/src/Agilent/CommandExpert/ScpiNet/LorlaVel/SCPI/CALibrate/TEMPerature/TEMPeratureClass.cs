/*
 * Reads one floating-point value from the "CALibrate:TEMPerature" node by invoking syntax 0 with
 * no arguments. QueryTimeout reads and writes the timeout of that same syntax.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.TEMPerature {
    
    
    public class TEMPeratureClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Construction still succeeds when the lookup dereferences null; _behavior is then null.
        /// </summary>
        internal TEMPeratureClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:TEMPerature")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out double returnValue) {
            object[] paramValues = new object[0];
            object[] ret = this._behavior.Invoke(0, paramValues);
            // The unboxing cast needs a boxed double. A boxed float or int in ret[0] throws
            // InvalidCastException rather than being converted.
            returnValue = ((double)(ret[0]));
        }
    }
}
