/*
 * Wraps the query-only STATus node, which takes a string parameter and answers with a boolean. Its
 * one syntax sits at index 0, which both Invoke and QueryTimeout use.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STATus {
    
    public class STATusClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STATusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("STATus")).Resource));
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
        
        /// <summary>
        /// Unlike most queries here, this one sends an argument: source goes out as the only
        /// parameter. The first returned element must be a boxed bool, or the unboxing cast throws.
        /// </summary>
        public virtual void Query(string source, out bool value) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    source};
            
            _return = this._behavior.Invoke(0, _parameters);
            value = ((bool)(_return[0]));
        }
    }
}
