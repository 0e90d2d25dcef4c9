namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.RANGe {
    
    
    /// <summary>
    /// Class RANGeClass.
    /// </summary>
    public class RANGeClass {
        
        /// <summary>
        /// Behavior for SPRocessing:CTLequalizer:VERTical:RANGe. It follows the same layout as
        /// OFFSetClass: syntax 0 for command, syntax 1 for query.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:RANGeClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:CTLequalizer:VERTical:RANGe")).Resource));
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
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical range for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="range">&amp;lt;p&amp;gt;Vertical range that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(double range) {
            // The raw double is passed as the only argument.
            object[] args = new object[] {
                    range};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical range for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="range">&amp;lt;p&amp;gt;Vertical range that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        /// <param name="rangeUnits">Empty string.</param>
        public virtual void Command(double range, string rangeUnits) {
            // Range and unit are combined into one UnitaryValue, so the argument count stays one.
            // For example, 2.0 plus a unit string becomes a single parameter.
            object[] args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical range for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="range">&amp;lt;p&amp;gt;Vertical range that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string range) {
            // The string is passed through untouched, for input that is not a plain number.
            object[] args = new object[] {
                    range};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the default vertical range for eye diagrams. Aplies to pre-emphasis, equalizer, time domain and eye
        /// diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="range">&amp;lt;p&amp;gt;Default range.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out double range) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // Unboxing requires a boxed double. Any other boxed numeric type throws
            // InvalidCastException here.
            range = ((double)(resultArray[0]));
        }
    }
}
