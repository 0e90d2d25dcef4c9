/*
 * Wraps MEASure:RESults, which has only a query: syntax 0 is invoked with an empty argument array,
 * and the first returned element is handed back as a string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RESults {
    
    
    public class RESultsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESultsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RESults")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The only timeout here, because syntax 0 is the only one this wrapper invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Passes no arguments. A non-string first element makes the cast throw
        /// InvalidCastException, and an empty result array raises IndexOutOfRangeException.
        /// </summary>
        public virtual void Query(out string result_list) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(0, _arguments);
            result_list = ((string)(_retVal[0]));
        }
    }
}
