/*
 * Exposes the SEARch:TRANsition:SLOPe node as a set/get pair for a string value. The behavior is
 * looked up once at construction and shared by all members. Index 0 selects the command syntax and
 * index 1 the query syntax, both for Invoke and for the Syntaxes list that the timeout properties
 * edit.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SLOPe {
    
    public class SLOPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:TRANsition:SLOPe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[1]))).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[1]))).Timeout = value;
            }
        }
        
        public virtual void Command(string slope) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    slope};
            
            // The result of Invoke is stored but never read; only the effect of sending the slope
            // string matters here.
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out System.String slope) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // The cast expects the first element to be a string or null. Any other element type
            // throws InvalidCastException, and an empty result array throws
            // IndexOutOfRangeException.
            slope = ((System.String)(_return[0]));
        }
    }
}
