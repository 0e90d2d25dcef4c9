using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.TOPBase.ABSolute {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class ABSoluteClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for MEASure:THResholds:TOPBase:ABSolute. A NullReferenceException
        /// during the lookup is swallowed and leaves _behavior null.
        /// </summary>
        internal ABSoluteClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:THResholds:TOPBase:ABSolute"))).Resource)));
                return;
            }
            catch ( System.NullReferenceException ) {
            }
        }
        /// <summary>
        /// Command timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax used by all four Command overloads.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Query timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, used only by Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// MEASure:THResholds:TOPBase:ABSolute &lt;SourceList&gt;[, &lt;TopVolts&gt;, &lt;BaseVolts&gt;];
        /// Top and Base thresholds indicate the voltage measurement points for the top flats and the bottom flats of
        /// a waveform. For example, for a square wave rotating between -1V and +1V, the top and bottom reference
        /// points are +/- one at 100% and zero percent, respectively.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="top_volts">
        /// Top Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="base_volts">
        /// Base Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double top_volts , double base_volts ) {
            // Four overloads cover each double or string mix (2 × 2). Top goes before base. For
            // the doc's square wave between -1 V and +1 V, top is 1.0 and base is -1.0, so a 50
            // percent threshold lands at 0 V. Nothing here checks that top is above base.
            object[] arg = new object[] { source, top_volts, base_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:TOPBase:ABSolute &lt;SourceList&gt;[, &lt;TopVolts&gt;, &lt;BaseVolts&gt;];
        /// Top and Base thresholds indicate the voltage measurement points for the top flats and the bottom flats of
        /// a waveform. For example, for a square wave rotating between -1V and +1V, the top and bottom reference
        /// points are +/- one at 100% and zero percent, respectively.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="top_volts">
        /// Top Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="base_volts">
        /// Base Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double top_volts , string base_volts ) {
            // base_volts is given as text. top_volts stays numeric.
            object[] arg = new object[] { source, top_volts, base_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:TOPBase:ABSolute &lt;SourceList&gt;[, &lt;TopVolts&gt;, &lt;BaseVolts&gt;];
        /// Top and Base thresholds indicate the voltage measurement points for the top flats and the bottom flats of
        /// a waveform. For example, for a square wave rotating between -1V and +1V, the top and bottom reference
        /// points are +/- one at 100% and zero percent, respectively.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="top_volts">
        /// Top Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="base_volts">
        /// Base Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string top_volts , double base_volts ) {
            // top_volts is given as text. base_volts stays numeric.
            object[] arg = new object[] { source, top_volts, base_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:TOPBase:ABSolute &lt;SourceList&gt;[, &lt;TopVolts&gt;, &lt;BaseVolts&gt;];
        /// Top and Base thresholds indicate the voltage measurement points for the top flats and the bottom flats of
        /// a waveform. For example, for a square wave rotating between -1V and +1V, the top and bottom reference
        /// points are +/- one at 100% and zero percent, respectively.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="top_volts">
        /// Top Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="base_volts">
        /// Base Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string top_volts , string base_volts ) {
            // Both levels are given as text, unchecked.
            object[] arg = new object[] { source, top_volts, base_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:TOPBase:ABSolute? &lt;SourceList&gt;;
        /// Retrieves TOPBase absolute voltage level measurement thresholds.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="top_volts">
        /// Returned Absolute Top Voltage Level.</param>
        /// <param name="base_volts">
        /// Returned Absolute Base Voltage Level.</param>
        public virtual void Query(string source , out double top_volts , out double base_volts ) {
            // Results arrive as top, then base.
            object[] arg = new object[] { source };
            object[] res = _behavior.Invoke(1, arg );
            // Both must be boxed doubles, or the unboxing throws InvalidCastException.
            top_volts = ((double)(res[0]));
            base_volts = ((double)(res[1]));
        }
    }
}
