/*
 * Wraps the SCPI node SAVE:IMAGe:PALette as a string setting. Command sends one string through
 * syntax 0, and Query reads one string back through syntax 1. CommandTimeout and QueryTimeout
 * adjust the timeouts on those same two syntax descriptions.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.PALette {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class PALetteClass {
        
        private IBehavior _behavior;
        
        internal PALetteClass(ISource rh) {
            try {
                // If the lookup throws NullReferenceException, construction still succeeds with
                // _behavior null, and later member calls throw on it.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SAVE:IMAGe:PALette")).Resource));
            }
            catch (System.NullReferenceException ) {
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
        
        public virtual void Command(string palette) {
            object[] parameters = new object[] {
                    palette};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string palette) {
            object[] parameters = new object[0];
            object[] ret = this._behavior.Invoke(1, parameters);
            // A null first item gives a null palette, and a non-string item throws
            // InvalidCastException.
            palette = ((string)(ret[0]));
        }
    }
}
