/*
 * Exposes the WAVeform:COUNt node as a read-only query: the constructor resolves the node's
 * behavior from the source, Query invokes its single syntax 0 with no arguments and unboxes the
 * first result as an int, and QueryTimeout edits that same syntax's timeout.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.COUNt {
    public class COUNtClass {
        private IBehavior _behavior;

        internal COUNtClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:COUNt")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for Query().
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual void Query(out int count_argument) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(0, arguments);
            // Unboxing needs the result to be a boxed int, and any other type throws
            // InvalidCastException.
            count_argument = ((int)(results[0]));
        }
    }
}
