/*
 * Wraps the query-only SERial node. There is no command syntax, so the single syntax at index 0 is
 * the query, and QueryTimeout edits that entry. Query sends no parameters and returns the first
 * result element as a string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SERial {
    
    public class SERialClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SERialClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SERial")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout = value;
            }
        }
        
        public virtual void Query(out System.String serial) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(0, _parameters);
            // A null element passes the string cast unchanged, so callers may receive null rather
            // than an exception.
            serial = ((System.String)(_return[0]));
        }
    }
}
