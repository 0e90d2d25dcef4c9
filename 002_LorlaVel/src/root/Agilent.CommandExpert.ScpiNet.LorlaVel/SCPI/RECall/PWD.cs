/*
 * Wraps the SCPI node at path RECall:PWD as a command that sends one string and a query that reads
 * one string back. The constructor resolves the node once and stores its behavior. The timeout
 * properties and both methods then go through that stored behavior, using syntax index 0 for the
 * command and index 1 for the query.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.PWD {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    using Agilent.CommandExpert;
    public class PWDClass {
        
        private IBehavior _behavior;
        
        internal PWDClass(ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the object is still built with
                // _behavior left null, and each member below then throws NullReferenceException on
                // first use.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("RECall:PWD")).Resource));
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
        
        public virtual void Command(string path_name) {
            object[] parameters = new object[] {
                    path_name};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string path_name) {
            object[] parameters = new object[0];
            object[] ret = this._behavior.Invoke(1, parameters);
            // ret[0] is cast, not converted, so a null item gives a null string and a non-string
            // item throws InvalidCastException.
            path_name = ((string)(ret[0]));
        }
    }
}
