using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.SYNC {
    /// <summary>
    /// Class for SYNC nodes.
    /// </summary>
    public class SYNCClass {
        /// <summary>
        /// Stays null if the lookup fails, making Query and QueryTimeout throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal SYNCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, so a null node is tolerated while a
            // non-IBehavior resource still throws.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:FLEXray:COUNt:SYNC")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given query the total number of SYNC frames currently displayed.
        /// </summary>
        /// <param name="frameCount">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out int frameCount) {
            object[] _params = new object[0];
            // Single syntax at index 0, given an empty argument array.
            object[] _results = _behavior.Invoke(0, _params);
            // Throws InvalidCastException unless the first result is a boxed int exactly.
            frameCount = ((int)(_results[0]));
        }

        /// <summary>
        /// Get/set Query timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
    }
}
