/*
 * Reads one string value from the instrument through the behavior bound to the SCPI node
 * "CALibrate:PROTected". The timeout for that read is stored on the node's first syntax entry.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.PROTected {
    
    
    public class PROTectedClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The node is resolved once, here. If the lookup dereferences null, the caught
        /// NullReferenceException leaves _behavior null, and every later member call through it
        /// throws.
        /// </summary>
        internal PROTectedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:PROTected")).Resource));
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
        
        public virtual void Query(out string @switch) {
            object[] paramValues = new object[0];
            object[] ret = this._behavior.Invoke(0, paramValues);
            // This is a reference cast, so a null element comes back as null. Any element that is
            // not a string throws InvalidCastException.
            @switch = ((string)(ret[0]));
        }
    }
}
