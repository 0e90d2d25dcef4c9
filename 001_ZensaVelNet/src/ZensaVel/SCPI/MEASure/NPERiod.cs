/*
 * Sends and reads the MEASure:NPERiod SCPI node through one IBehavior resolved in the constructor.
 * Syntax 0 carries the two Command overloads, which send source, slope and N in that order. Syntax
 * 1 carries QuerySendValidOn, which returns the value plus a result state, and syntax 2 carries
 * QuerySendValidOff, which returns only the value. Each timeout property acts on the syntax of the
 * same index.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.NPERiod {
    public class NPERiodClass {
        private IBehavior _behavior;
    
        internal NPERiodClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:NPERiod")).Resource;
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
    
        public virtual int QuerySendValidOnTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        public virtual int QuerySendValidOffTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
    
        /// <summary>
        /// The int and string overloads for N differ only in the boxed type of the third parameter,
        /// and nothing is checked before the call.
        /// </summary>
        public virtual void Command(System.String source,System.String slope,int N)  {
            object[] invokeParams = new object[] {
                source,
                slope,
                N};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String source,System.String slope,System.String N)  {
            object[] invokeParams = new object[] {
                source,
                slope,
                N};
            this._behavior.Invoke(0, invokeParams);
        }
    
        /// <summary>
        /// Both queries invoke with an empty parameter array, so source and slope are not sent.
        /// </summary>
        public virtual void QuerySendValidOn(
                out  double nperiod,
                out  int result_state) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            nperiod = ((double)(InvokeRet[0]));
            // Element 0 is unboxed to double and element 1 to int; either cast throws if the
            // behavior returns another type in that slot.
            result_state = ((int)(InvokeRet[1]));
        }
    
        public virtual void QuerySendValidOff(
                out  double nperiod) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(2, invokeParams);
            nperiod = ((double)(InvokeRet[0]));
        }
    }
}
