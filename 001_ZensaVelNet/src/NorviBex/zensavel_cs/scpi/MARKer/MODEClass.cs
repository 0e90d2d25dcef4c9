/*
 * Sets and reads the marker mode shared by all traces through the MARKer:MODE node. Command passes
 * one string to invocation 0, and Query reads the first result of invocation 1 as a string. The
 * timeout properties act on syntax descriptions 0 and 1 in the same order.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MODE {
    using System;
    
    
    /// <summary>
    /// Configure same marker mode (POSition | DELTa | FIXed | FLOating) for all traces
    /// </summary>
    public class MODEClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, in which case every
        /// member below throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MARKer:MODE")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string mode) {
            object[] rh = new object[1];
            // The mode text is sent as given. The names listed in the class summary are not
            // enforced here, so a misspelled mode reaches the behavior unchanged.
            rh[0] = mode;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Query(out string mode) {
            // The read form takes no parameters, so the argument array is empty.
            object[] rh = new object[0];
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // A null element gives a null string; a non-string element throws
            // InvalidCastException.
            mode = ((string)(rh_RetVals[0]));
        }
    }
}
