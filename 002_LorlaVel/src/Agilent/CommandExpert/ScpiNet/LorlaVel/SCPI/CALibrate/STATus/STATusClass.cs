/*
 * Queries a two-part status from the "CALibrate:STATus" node. One invocation of syntax 0 with no
 * arguments returns an array; the first element is unboxed as an int code and the second is cast
 * to a string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.STATus {
    
    
    public class STATusClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A lookup that dereferences null leaves _behavior null instead of failing construction.
        /// </summary>
        internal STATusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:STATus")).Resource));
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
        
        public virtual void Query(out int status_code, out string status_string) {
            object[] paramValues = new object[0];
            object[] ret = this._behavior.Invoke(0, paramValues);
            // (int) unboxes, so ret[0] must be a boxed int exactly, and a boxed long or short
            // throws InvalidCastException. A reply with fewer than two elements throws
            // IndexOutOfRangeException on the next line.
            status_code = ((int)(ret[0]));
            status_string = ((string)(ret[1]));
        }
    }
}
