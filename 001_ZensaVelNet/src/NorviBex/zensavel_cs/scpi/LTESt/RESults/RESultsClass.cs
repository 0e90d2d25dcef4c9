/*
 * Reads one result value of the LTESt test through the LTESt:RESults node, which has only a query
 * form. Its single syntax description and its invocation therefore both sit at index 0, not at 1
 * as in the wrappers that also have a command.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.RESults {
    using System;
    
    
    /// <summary>
    /// Read result data from LTE Statistics Test and CDF
    /// </summary>
    public class RESultsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESultsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LTESt:RESults")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Index 0 here is the query, because this node has no command syntax before it.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(string measurement, out double results) {
            object[] rh = new object[1];
            // The measurement name is the only argument and chooses which result comes back.
            rh[0] = measurement;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
            // Unboxing needs a boxed double in element 0; other numeric types throw
            // InvalidCastException, and an empty result throws IndexOutOfRangeException.
            results = ((double)(rh_RetVals[0]));
        }
    }
}
