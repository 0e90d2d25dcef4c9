namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.ZERo {
    
    
    /// <summary>
    /// Class ZERoClass.
    /// </summary>
    public class ZERoClass {
        
        /// <summary>
        /// Behavior for SPRocessing:CTLequalizer:ZERo. The summaries give the value in hertz, but
        /// no unit is attached by any overload here.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:ZERoClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal ZERoClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:CTLequalizer:ZERo")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets the Timeout duration in milliseconds of the command syntax.
        /// </summary>
        /// <value>An Integer value representing the command Timeout duration in milliseconds.</value>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets the Timeout duration in milliseconds of the query syntax.
        /// </summary>
        /// <value>An Integer value representing the query Timeout duration in milliseconds.</value>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the CT Equalizer’s zero frequency in Hertz.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="zero_freq">&amp;lt;p&amp;gt;Specifies the CT Equalizer’s zero frequency.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(double zero_freq) {
            // The frequency goes as a bare double, for example 1.5E9 for 1.5 GHz if hertz is the
            // instrument's unit.
            object[] args = new object[] {
                    zero_freq};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the CT Equalizer’s zero frequency in Hertz.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="zero_freq">&amp;lt;p&amp;gt;Specifies the CT Equalizer’s zero frequency.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string zero_freq) {
            // The text is forwarded unconverted, for values the double overload cannot carry.
            object[] args = new object[] {
                    zero_freq};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the CT Equalizer’s zero frequency in Hertz.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="zero_freq">&amp;lt;p&amp;gt;The returned value specifies the CT Equalizer’s zero frequency.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out double zero_freq) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // The first result must be a boxed double. Anything else throws InvalidCastException
            // on unboxing.
            zero_freq = ((double)(resultArray[0]));
        }
    }
}
