using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN.PARity {
    /// <summary>
    /// Class for PARity nodes.
    /// </summary>
    public class PARityClass {
        /// <summary>
        /// Null when the lookup fails, and every member then throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal PARityClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null source or node is tolerated so construction succeeds. A non-IBehavior
            // resource still throws InvalidCastException.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:LIN:PARity")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given command use bit 4 and bit 5 parity calculations for decoding ID7.
        /// </summary>
        /// <param name="display">Given as a boolean.</param>
        public virtual void Command(bool display) {
            object[] _params = new object[1];
            // Boxed as a bool for syntax 0, the same index the int and string overloads use.
            _params[0] = display;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given command use bit 4 and bit 5 parity calculations for decoding ID7.
        /// </summary>
        /// <param name="display">Note that the instrument cycles through the parameters in the index sequence until a
        /// complete syntax match is found.</param>
        public virtual void Command(int display) {
            object[] _params = new object[1];
            // The int stays boxed as an int, so 0 and 1 are not turned into false and true here.
            _params[0] = display;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given command use bit 4 and bit 5 parity calculations for decoding ID7.
        /// </summary>
        /// <param name="display">Note that the instrument cycles through the parameters in the index sequence until a
        /// complete syntax match is found.</param>
        public virtual void Command(string display) {
            object[] _params = new object[1];
            // The string is passed with no check. Whether it matches the syntax is up to the
            // behavior.
            _params[0] = display;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given command use bit 4 and bit 5 parity calculations for decoding ID7.
        /// </summary>
        /// <param name="display">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out bool display) {
            object[] _params = new object[0];
            // Index 1 is the query syntax, separate from the command at index 0.
            object[] _results = _behavior.Invoke(1, _params);
            // Only a boxed bool unboxes, so a numeric reply such as 1 throws InvalidCastException.
            display = ((bool)(_results[0]));
        }

        /// <summary>
        /// Get/set Command timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] belongs to the command, the index all three Command overloads
                // invoke.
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
                // Syntaxes[1] belongs to the query, matching Invoke(1).
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
