/*
 * Exposes the LTESt:FAIL node as a pair of calls. Command sends one string through behavior
 * invocation 0, and Query invokes 1 with no arguments and returns the first result as a string.
 * The two timeout properties address syntax descriptions 0 and 1, the same indices Command and
 * Query use.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.FAIL {
    using System;
    
    
    /// <summary>
    /// Set or read fail command
    /// </summary>
    public class FAILClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException; every member then fails
        /// on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FAILClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("LTESt:FAIL")).Resource));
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
        
        public virtual void Command(string fail) {
            // The string is the single argument, null included, and no value is checked here.
            object[] rh = new object[1];
            rh[0] = fail;
            object[] rh_RetVals = this._behavior.Invoke(0, rh);
        }
        
        public virtual void Query(out string fail) {
            // The query takes no parameters, so an empty array is passed.
            object[] rh = new object[0];
            object[] rh_RetVals = this._behavior.Invoke(1, rh);
            // This is a reference cast, so a null element yields a null string, while a non-string
            // element throws InvalidCastException.
            fail = ((string)(rh_RetVals[0]));
        }
    }
}
