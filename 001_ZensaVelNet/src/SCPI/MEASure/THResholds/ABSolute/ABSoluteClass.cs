using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.ABSolute {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class ABSoluteClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for MEASure:THResholds:ABSolute. A NullReferenceException during the
        /// lookup is swallowed and leaves _behavior null, so later members throw.
        /// </summary>
        internal ABSoluteClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:THResholds:ABSolute"))).Resource)));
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
                // Index 0 is the command syntax shared by all eight Command overloads.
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
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double upper_volts , double middle_volts , double lower_volts ) {
            // Eight overloads cover every double or string mix of the three levels (2 × 2 × 2 =
            // 8). Values go to Invoke in upper, middle, lower order, so swapping arguments sets
            // the wrong threshold. The levels are in volts, not percent. For a 0 V to 1 V edge,
            // 0.9, 0.5 and 0.1 give the same points as the default 90/50/10 percent setting. This
            // class checks neither the ±1.01e37 range nor that upper ≥ middle ≥ lower.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double upper_volts , double middle_volts , string lower_volts ) {
            // lower_volts is given as text. The other two stay numeric.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double upper_volts , string middle_volts , double lower_volts ) {
            // middle_volts is given as text. Order on the wire is still upper, middle, lower.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , double upper_volts , string middle_volts , string lower_volts ) {
            // middle_volts and lower_volts are given as text.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string upper_volts , double middle_volts , double lower_volts ) {
            // upper_volts is given as text.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string upper_volts , double middle_volts , string lower_volts ) {
            // upper_volts and lower_volts are given as text.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string upper_volts , string middle_volts , double lower_volts ) {
            // upper_volts and middle_volts are given as text.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute &lt;SourceList&gt;, &lt;UpperVolts&gt;, &lt;MiddleVolts&gt;, &lt;LowerVolts&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="middle_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        /// <param name="lower_volts">
        /// Voltage Level. Range: -1.0100e+037 - 1.0100e+037.</param>
        public virtual void Command(string source , string upper_volts , string middle_volts , string lower_volts ) {
            // All three levels are given as text, unchecked.
            object[] arg = new object[] { source, upper_volts, middle_volts, lower_volts };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:ABSolute? &lt;SourceList&gt;;
        /// Query measurement thresholds.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="upper_volts">
        /// Returned Upper Absolute Voltage Level.</param>
        /// <param name="middle_volts">
        /// Returned Middle Absolute Voltage Level.</param>
        /// <param name="lower_volts">
        /// Returned Lower Absolute Voltage Level.</param>
        public virtual void Query(string source , out double upper_volts , out double middle_volts , out double[] lower_volts ) {
            // Only the source goes out. The levels come back in res in upper, middle, lower order.
            object[] arg = new object[] { source };
            object[] res = _behavior.Invoke(1, arg );
            // res[0] and res[1] must be boxed doubles, or the unboxing throws
            // InvalidCastException.
            upper_volts = ((double)(res[0]));
            middle_volts = ((double)(res[1]));
            lower_volts = ((double[])(res[2]));
        }
    }
}
