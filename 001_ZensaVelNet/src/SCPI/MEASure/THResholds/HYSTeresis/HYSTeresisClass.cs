using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.HYSTeresis {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class HYSTeresisClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for MEASure:THResholds:HYSTeresis. A NullReferenceException during
        /// the lookup is swallowed and leaves _behavior null, so later calls throw.
        /// </summary>
        internal HYSTeresisClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:THResholds:HYSTeresis"))).Resource)));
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
        /// MEASure:THResholds:HYSTeresis &lt;SourceList&gt;, &lt;Range&gt;, &lt;Level&gt;;
        /// Sets a hysteresis band, spread from the trigger level. A trigger event occurs only if the input signal moves beyond the
        /// level, and the window is uninterrupted by reaching the percent level. A measurement determined by going beyond the level,
        /// then crossing the noise percent threshold, will not trigger an event to measure. This to eliminate erroneous level change
        /// detection into a measurement parameter generating unstable reading values.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="range">
        /// Voltage Range. Range: 0 - 9.9e+037.</param>
        /// <param name="level">
        /// Relative Level. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void Command(string source , double range , double level ) {
            // Four overloads cover each double or string mix of range and level (2 × 2). Order is
            // source, range, level. The doc gives range as 0 or more and level as either sign.
            // Neither limit is checked here.
            object[] arg = new object[] { source, range, level };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:HYSTeresis &lt;SourceList&gt;, &lt;Range&gt;, &lt;Level&gt;;
        /// Sets a hysteresis band, spread from the trigger level. A trigger event occurs only if the input signal moves beyond the
        /// level, and the window is uninterrupted by reaching the percent level. A measurement determined by going beyond the level,
        /// then crossing the noise percent threshold, will not trigger an event to measure. This to eliminate erroneous level change
        /// detection into a measurement parameter generating unstable reading values.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="range">
        /// Voltage Range. Range: 0 - 9.9e+037.</param>
        /// <param name="level">
        /// Relative Level. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void Command(string source , double range , string level ) {
            // level is given as text. range stays numeric.
            object[] arg = new object[] { source, range, level };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:HYSTeresis &lt;SourceList&gt;, &lt;Range&gt;, &lt;Level&gt;;
        /// Sets a hysteresis band, spread from the trigger level. A trigger event occurs only if the input signal moves beyond the
        /// level, and the window is uninterrupted by reaching the percent level. A measurement determined by going beyond the level,
        /// then crossing the noise percent threshold, will not trigger an event to measure. This to eliminate erroneous level change
        /// detection into a measurement parameter generating unstable reading values.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="range">
        /// Voltage Range. Range: 0 - 9.9e+037.</param>
        /// <param name="level">
        /// Relative Level. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void Command(string source , string range , double level ) {
            // range is given as text. level stays numeric.
            object[] arg = new object[] { source, range, level };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:HYSTeresis &lt;SourceList&gt;, &lt;Range&gt;, &lt;Level&gt;;
        /// Sets a hysteresis band, spread from the trigger level. A trigger event occurs only if the input signal moves beyond the
        /// level, and the window is uninterrupted by reaching the percent level. A measurement determined by going beyond the level,
        /// then crossing the noise percent threshold, will not trigger an event to measure. This to eliminate erroneous level change
        /// detection into a measurement parameter generating unstable reading values.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="range">
        /// Voltage Range. Range: 0 - 9.9e+037.</param>
        /// <param name="level">
        /// Relative Level. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void Command(string source , string range , string level ) {
            // Both values are given as text and passed through unchanged.
            object[] arg = new object[] { source, range, level };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:HYSTeresis? &lt;SourceList&gt;;
        /// Query the hysteresis setting.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="range">
        /// Returned Voltage Range.</param>
        /// <param name="level">
        /// Returned Relative Level.</param>
        public virtual void Query(string source , out double range , out double level ) {
            // Results arrive in res as range, then level.
            object[] arg = new object[] { source };
            object[] res = _behavior.Invoke(1, arg );
            // Both must be boxed doubles. Any other boxed type throws InvalidCastException.
            range = ((double)(res[0]));
            level = ((double)(res[1]));
        }
    }
}
