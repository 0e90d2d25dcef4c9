/*
 * Exposes the MEASure:JITTer:SPECtrum:WINDow SCPI node as a setter and a getter of one string
 * value. The node's IBehavior is fetched once in the constructor and shared by all members.
 * Command and its timeout use syntax 0, while Query and its timeout use syntax 1. The timeouts are
 * written into the behavior's syntax descriptions, so a value set here applies to every later call
 * through this node.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.WINDow {
    public class WINDowClass {
        private IBehavior _behavior;
    
        internal WINDowClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:SPECtrum:WINDow")).Resource;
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
    
        public virtual void Command(System.String windowMode)  {
            object[] invokeParams = new object[] {
                windowMode};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.String windowMode) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // Only the first element of the result array is read; it must already be a string, or
            // the cast throws InvalidCastException.
            windowMode = ((System.String)(InvokeRet[0]));
        }
    }
}
