/*
 * Assigns and reads a name for a measurement through the MEASure:NAME SCPI node. The constructor
 * resolves one IBehavior. Command invokes syntax 0 with two parameters, and Query invokes syntax 1
 * with one parameter and returns one string.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NAME {
    public class NAMEClass {
        private IBehavior _behavior;
    
        internal NAMEClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:NAME")).Resource;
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
    
        public virtual void Command(System.String measurement,System.String name)  {
            // Parameter order is measurement, then name; swapping them would send the name in the
            // measurement position.
            object[] invokeParams = new object[] {
                measurement,
                name};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                System.String measurement,
                out System.String name) {
            // Only the measurement goes out; the name comes back as the first result element and
            // is cast to string, which throws if it is another type.
            object[] invokeParams = new object[] {
                measurement};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            name = ((System.String)(InvokeRet[0]));
        }
    }
}
