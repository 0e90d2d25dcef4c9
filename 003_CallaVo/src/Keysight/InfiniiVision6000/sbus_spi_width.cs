using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.WIDTh {
    /// <summary>
    /// Class for WIDTh nodes.
    /// </summary>
    public class WIDThClass {
        /// <summary>
        /// Stays null when the lookup fails, so all members then throw NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal WIDThClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null source or node is tolerated. A non-IBehavior resource throws
            // InvalidCastException.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:SPI:WIDTh")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given command the number of bits per word when using the SPI serial pattern trigger and display modes.
        /// </summary>
        /// <param name="word_width">Given as WORD_WIDTH1 through WORD_WIDTH64.</param>
        public virtual void Command(int word_width) {
            object[] _params = new object[1];
            // The int is sent without a range check, so 0, negative or very large widths reach the
            // behavior unchanged.
            _params[0] = word_width;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given query the number of bits per word when using the SPI serial pattern trigger and display modes.
        /// </summary>
        /// <param name="wordWidth">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out int wordWidth) {
            object[] _params = new object[0];
            // Index 1 is the query syntax, and Command uses index 0.
            object[] _results = _behavior.Invoke(1, _params);
            // Unboxing accepts only a boxed int, so a double or string reply throws
            // InvalidCastException.
            wordWidth = ((int)(_results[0]));
        }

        /// <summary>
        /// Get/set Command timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax invoked by Command.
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
                // Index 1 is the query syntax invoked by Query.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
