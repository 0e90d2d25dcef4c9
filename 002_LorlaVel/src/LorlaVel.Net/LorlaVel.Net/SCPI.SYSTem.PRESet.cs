/*
 * Wraps the command-only SYSTem:PRESet node, which takes no arguments. Command invokes syntax 0
 * with an empty parameter array, and CommandTimeout edits that same syntax.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.PRESet {
    
    public class PRESetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PRESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:PRESet")).Resource));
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
        
        public virtual void Command() {
            object[] _parameters;
            object[] _return;
            
            // An empty array is passed rather than null, so Invoke gets zero parameters instead of
            // a null reference.
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(0, _parameters);
        }
    }
}
