namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.STATe {
    
    
    /// <summary>
    /// Class STATeClass.
    /// </summary>
    public class STATeClass {
        
        /// <summary>
        /// Behavior for SPRocessing:DFEQualizer:STATe. Three command overloads share syntax 0 and
        /// differ only in the boxed type of the one argument.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:STATeClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:STATe")).Resource));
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
        /// &amp;lt;p&amp;gt;This command sets the DFE Equalizer’s on/off state.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="state">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s on/off state.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(bool state) {
            // Sends a boxed bool. The syntax must accept a bool, since no conversion to int
            // happens here.
            object[] args = new object[] {
                    state};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the DFE Equalizer’s on/off state.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="state">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s on/off state.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(int state) {
            // Sends a boxed int, for callers that hold the state as a number.
            object[] args = new object[] {
                    state};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the DFE Equalizer’s on/off state.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="state">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s on/off state.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string state) {
            // Sends text unchanged, for state keywords.
            object[] args = new object[] {
                    state};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the DFE Equalizer’s on/off state.. &amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="state">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s on/off state.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out int state) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // The state is read back as int, not bool. A boxed bool result would throw
            // InvalidCastException on this unboxing, so a state set with Command(true) is still
            // read through this int form.
            state = ((int)(resultArray[0]));
        }
    }
}
