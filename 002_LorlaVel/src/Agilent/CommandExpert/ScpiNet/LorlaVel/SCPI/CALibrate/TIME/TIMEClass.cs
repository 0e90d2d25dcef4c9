/*
 * Reads three integers from the "CALibrate:TIME" node in one invocation of syntax 0. They are
 * handed back in order as hours, minutes and seconds, taken from ret[0], ret[1] and ret[2].
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.TIME {
    
    
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:TIME")).Resource));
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
        
        public virtual void Query(out int hours, out int minutes, out int seconds) {
            object[] paramValues = new object[0];
            object[] ret = this._behavior.Invoke(0, paramValues);
            // Each element is unboxed as int, so the reply needs at least three boxed int values.
            // For a reply of {1, 30, 5}, the caller gets hours 1, minutes 30 and seconds 5.
            hours = ((int)(ret[0]));
            minutes = ((int)(ret[1]));
            seconds = ((int)(ret[2]));
        }
    }
}
