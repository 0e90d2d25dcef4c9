using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.PERCent {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class PERCentClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for MEASure:THResholds:PERCent. A NullReferenceException during the
        /// lookup is swallowed and leaves _behavior null, so every later member throws.
        /// </summary>
        internal PERCentClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:THResholds:PERCent"))).Resource)));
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
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , double upper_pct , double middle_pct , double lower_pct ) {
            // Eight overloads cover every double or string mix of the three percentages (2 × 2 ×
            // 2). Order is upper, middle, lower, each 1 to 100 per the doc, and none is checked
            // here. A level sits at base + pct / 100 × (top − base). For an edge from -1 V to +1
            // V, the defaults 90, 50 and 10 give 0.8 V, 0 V and -0.8 V.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , double upper_pct , double middle_pct , string lower_pct ) {
            // lower_pct is given as text. The others stay numeric.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , double upper_pct , string middle_pct , double lower_pct ) {
            // middle_pct is given as text. Positional order is unchanged.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , double upper_pct , string middle_pct , string lower_pct ) {
            // middle_pct and lower_pct are given as text.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , string upper_pct , double middle_pct , double lower_pct ) {
            // upper_pct is given as text.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , string upper_pct , double middle_pct , string lower_pct ) {
            // upper_pct and lower_pct are given as text.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , string upper_pct , string middle_pct , double lower_pct ) {
            // upper_pct and middle_pct are given as text.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent &lt;SourceList&gt;, &lt;UpperPct&gt;, &lt;MiddlePct&gt;, &lt;LowerPct&gt;;
        /// Measurement thresholds specifies the three points on the edge of the waveform at which the voltage is
        /// measured, relative to the top and bottom of the edge. The default, then, for measuring the "rise time"
        /// of an edge, would be lower=10%, middle=50% and upper=90%. Thus, a 1 volt rising edge starting at 0
        /// and ending at 1 would be measured at 100mv, 500mv and 900mv.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <param name="upper_pct">
        /// Upper Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 90.e+000.</param>
        /// <param name="middle_pct">
        /// Middle Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 50.e+000.</param>
        /// <param name="lower_pct">
        /// Lower Percentage. Range: 1.e+000 - 1.00e+002.
        ///Default value is 10.e+000.</param>
        public virtual void Command(string source , string upper_pct , string middle_pct , string lower_pct ) {
            // All three percentages are given as text, unchecked.
            object[] arg = new object[] { source, upper_pct, middle_pct, lower_pct };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:PERCent? &lt;SourceList&gt;;
        /// Query measurement threshold.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="upper_pct">
        /// Returned Upper Percentage.</param>
        /// <param name="middle_pct">
        /// Returned Middle Percentage.</param>
        /// <param name="lower_pct">
        /// Returned Lower Percentage.</param>
        public virtual void Query(string source , out double upper_pct , out double middle_pct , out double lower_pct ) {
            // Only the source goes out. The three percentages come back in upper, middle, lower
            // order.
            object[] arg = new object[] { source };
            object[] res = _behavior.Invoke(1, arg );
            // Each result must be a boxed double. A boxed int or string throws
            // InvalidCastException.
            upper_pct = ((double)(res[0]));
            middle_pct = ((double)(res[1]));
            lower_pct = ((double)(res[2]));
        }
    }
}
