using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.BITorder {
    /// <summary>
    /// Class for BITorder nodes.
    /// </summary>
    public class BITorderClass {
        /// <summary>
        /// Null after a failed lookup, so Command, Query and the timeouts throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal BITorderClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught. An InvalidCastException from a wrong resource
            // type escapes the constructor.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:SPI:BITorder")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given command the order in which bits are shifted into the buffer when using the SPI serial pattern trigger and
        /// display modes.
        /// </summary>
        /// <param name="order">Given as LSBFirst or MSBFirst.</param>
        public virtual void Command(string order) {
            object[] _params = new object[1];
            // The order string goes to syntax 0 unchanged, with no check for LSBFirst or MSBFirst.
            _params[0] = order;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given query the order in which bits are shifted into the buffer when using the SPI serial pattern trigger and
        /// display modes.
        /// </summary>
        /// <param name="order">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out string order) {
            object[] _params = new object[0];
            // Index 1 is the query syntax, and Command uses index 0.
            object[] _results = _behavior.Invoke(1, _params);
            // A null reply gives null, and a non-string reply throws InvalidCastException.
            order = ((string)(_results[0]));
        }

        /// <summary>
        /// Get/set Command timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax used by Command.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Get/set Query timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax used by Query.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
