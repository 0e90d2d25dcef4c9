/*
 * Queries the WAVeform:SEGMented:TTAG node for one double. The constructor resolves its behavior
 * from the source, Query invokes syntax 0 without arguments, and QueryTimeout edits that syntax's
 * Timeout.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.TTAG {
    public class TTAGClass {
        private IBehavior _behavior;

        /// <summary>
        /// A lookup failure is swallowed, and later calls then fail on the null _behavior.
        /// </summary>
        internal TTAGClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:SEGMented:TTAG")).Resource));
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

        public virtual void Query(out double timeTag) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(0, arguments);
            // Unboxing to double needs a boxed double, so an int or float result throws
            // InvalidCastException instead of converting.
            timeTag = ((double)(results[0]));
        }
    }
}
