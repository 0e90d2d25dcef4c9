/*
 * Reads an error number and message from the query-only SYSTem:ERRor node. The single syntax at
 * index 0 serves both Invoke and QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor {
    
    public class ERRorClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ERRorClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:ERRor")).Resource));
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
        
        public virtual void Query(out int errorNumber, out string errorString) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            // The reply is split by position: element 0 must be a boxed int, and element 1 must be
            // a string or null. A reply with fewer than two elements throws
            // IndexOutOfRangeException.
            _return = this._behavior.Invoke(0, _parameters);
            errorNumber = ((int)(_return[0]));
            errorString = ((string)(_return[1]));
        }
    }
}
