/*
 * Wraps the SEARch:TRANsition:QUALifier node of the instrument's SCPI tree so that a string
 * setting can be sent and read back. The constructor resolves the node's behavior from the source
 * once. Command invokes syntax 0 with the qualifier, and Query invokes syntax 1 and takes the
 * first returned element as the current value. Each timeout property reads or writes the Timeout
 * of the syntax with the same index, so CommandTimeout governs Command and QueryTimeout governs
 * Query.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.QUALifier {
    
    public class QUALifierClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading Resource throws. The catch then leaves
                // _behavior null, and every member below fails with a NullReferenceException on
                // first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:TRANsition:QUALifier")).Resource));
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
        
        public virtual void Command(string qualifier) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    qualifier};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out System.String qualifier) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            qualifier = ((System.String)(_return[0]));
        }
    }
}
