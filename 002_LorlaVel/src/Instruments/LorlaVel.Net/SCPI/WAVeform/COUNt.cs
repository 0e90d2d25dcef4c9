/*
 * Wraps the SCPI node WAVeform:COUNt as a query-only endpoint that yields an integer. The
 * constructor resolves the node once. Query invokes syntax 0 with no arguments, and QueryTimeout
 * reads or writes that syntax's Timeout.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.COUNt {
    public class COUNtClass {
        
        /// <summary>
        /// Null if the lookup throws NullReferenceException, which makes QueryTimeout and Query
        /// throw NullReferenceException.
        /// </summary>
        private IBehavior _behavior = null;
        
        /// <summary>
        /// Constructor of COUNtClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal COUNtClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:COUNt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Query timeout in milliseconds
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 is this node's only invoked syntax, the query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query
        /// </summary>
        public virtual void Query(out int count_argument) {
            object[] localParam = new object[] {
                    };
            // An empty argument array is sent; nothing is written to the node.
            object[] retval = this._behavior.Invoke(0, localParam);
            // The first element is unboxed straight to int, so it must already be a boxed Int32. A
            // boxed long, double or string there throws InvalidCastException instead of being
            // converted.
            count_argument = ((int)(retval[0]));
        }
    }
}
