/*
 * Turns the MEASure:JITTer:STATistics SCPI node into methods that set a value and read it back as
 * a bool. One IBehavior, resolved in the constructor, serves all members: syntax 0 for the Command
 * overloads and CommandTimeout, and syntax 1 for Query and QueryTimeout.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.STATistics {
    public class STATisticsClass {
        private IBehavior _behavior;
    
        internal STATisticsClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:STATistics")).Resource;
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
    
        /// <summary>
        /// The bool, int and string overloads differ only in the boxed type of the single
        /// parameter; each invokes syntax 0 and leaves formatting to the behavior.
        /// </summary>
        public virtual void Command(bool boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(int boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.Boolean statistics) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // The first returned element is unboxed to Boolean, so a result of any other runtime
            // type throws InvalidCastException, and a null result throws NullReferenceException.
            statistics = ((System.Boolean)(InvokeRet[0]));
        }
    }
}
