/*
 * Wraps the MEASure:JITTer:SPECtrum:VERTical:TYPE SCPI node so callers can send its setting or
 * read it back. The constructor resolves the node once from the source's SCPI tree and keeps its
 * IBehavior, and every later member goes through that one object. Syntax slot 0 carries Command
 * and CommandTimeout, and slot 1 carries Query and QueryTimeout, so the index given to Invoke must
 * match the index given to Syntaxes.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.TYPE {
    public class TYPEClass {
        private IBehavior _behavior;
    
        internal TYPEClass(ISource rh) {
            try {
                // A NullReferenceException from the lookup is caught and leaves _behavior null,
                // and each member below dereferences it.
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:SPECtrum:VERTical:TYPE")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
    
        public virtual int CommandTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
    
        public virtual int QueryTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        public virtual void Command(System.String type)  {
            object[] invokeParams = new object[] {
                type};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.String type) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            type = ((System.String)(InvokeRet[0]));
        }
    }
}
