using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S.BASE {
    /// <summary>
    /// Class for BASE nodes.
    /// </summary>
    public class BASEClass {
        /// <summary>
        /// Null when the lookup fails, after which Command, Query and both timeouts throw
        /// NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal BASEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Catches a null source or node only. A resource of the wrong type throws
            // InvalidCastException here.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:I2S:BASE")).Resource));
            }
            catch (NullReferenceException) {
            }
        }
    
        /// <summary>
        /// Given command select the base used to display I2S values.
        /// </summary>
        /// <param name="base">Given as an enumeration value DEC, HEX, or BINary.</param>
        public virtual void Command(string @base) {
            object[] _params = new object[1];
            // @base escapes the C# keyword. The string is passed with no check here, so spelling
            // is left to the behavior.
            _params[0] = @base;
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// Given query the base used to display I2S values.
        /// </summary>
        /// <param name="base">Out parameter, response read from instrument using query.</param>
        public virtual void Query(out string @base) {
            object[] _params = new object[0];
            // Index 1 is the query syntax, while Command uses index 0.
            object[] _results = _behavior.Invoke(1, _params);
            // A null result gives a null string, but a non-string result throws
            // InvalidCastException.
            @base = ((string)(_results[0]));
        }

        /// <summary>
        /// Get/set Command timeout. Set timeout to -1 to suppress timeout, or to 0 to use instrument's default (external
        /// driver of the instrument can override this member and change how it behaves).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] is the command syntax, the index Command passes to Invoke.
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
                // Syntaxes[1] is the query syntax, matching Invoke(1) in Query.
                return (((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout);
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
    }
}
