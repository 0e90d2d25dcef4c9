using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.UTILization {
    /// <summary>
    /// Class for UTILization nodes.
    /// </summary>
    public class UTILizationClass {
        /// <summary>
        /// Null after a failed lookup, so Query and QueryTimeout then throw NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal UTILizationClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null source or null node leaves the object built but unusable. Cast failures are
            // not caught.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:CAN:COUNt:UTILization")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given query the percent of the bus being used by transfers.
        /// </summary>
        /// <param name="percent">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out double percent) {
            object[] _params = new object[0];
            object[] _results = _behavior.Invoke(0, _params);
            // Unboxing to double fails if the behavior returns a boxed int, even for a whole
            // percentage such as 50.
            percent = ((double)(_results[0]));
        }

        /// <summary>
        /// Get/set Query timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Reads the timeout stored on syntax 0, the same index Query invokes, so the two
                // indices must stay in step.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
    }
}
