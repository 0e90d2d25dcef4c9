using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt.RESet {
    /// <summary>
    /// Class for RESet nodes.
    /// </summary>
    public class RESetClass {
        /// <summary>
        /// Null after a failed lookup, so Command and CommandTimeout then throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null source or node is swallowed so the parent still constructs. Cast failures
            // propagate.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:FLEXray:COUNt:RESet")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given command reset all totals to zero.
        /// </summary>
        public virtual void Command() {
            // Index 0 is the only syntax. It takes no arguments, and any result is discarded.
            object[] _params = new object[0];
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Get/set Command timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Uses index 0, the same syntax Command invokes.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
    }
}
