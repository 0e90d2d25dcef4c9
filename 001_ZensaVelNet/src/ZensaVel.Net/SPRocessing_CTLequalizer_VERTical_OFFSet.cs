namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.OFFSet {
    
    
    /// <summary>
    /// Class OFFSetClass.
    /// </summary>
    public class OFFSetClass {
        
        /// <summary>
        /// Behavior for SPRocessing:CTLequalizer:VERTical:OFFSet. Every member below dispatches
        /// through it by syntax index: 0 for command, 1 for query.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:OFFSetClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:CTLequalizer:VERTical:OFFSet")).Resource));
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
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical offset for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="offset">&amp;lt;p&amp;gt;Default vertical offset that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(double offset) {
            // The bare double is sent as the single argument, with no unit attached.
            object[] args = new object[] {
                    offset};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical offset for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="offset">&amp;lt;p&amp;gt;Default vertical offset that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        /// <param name="offsetUnits">Empty string.</param>
        public virtual void Command(double offset, string offsetUnits) {
            // The value and its unit travel together as one UnitaryValue, so the command still
            // receives one argument. For example, offset 0.25 with a unit string becomes one
            // parameter, not two.
            object[] args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits)};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;Use this command to set the default vertical offset for eye diagrams when auto range is 1.0E–6. Aplies to pre-emphasis,
        /// equalizer, time domain and eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="offset">&amp;lt;p&amp;gt;Default vertical offset that will be use for eye diagrams when auto range is 1.0E–6. Applies to
        /// pre-emphasis, equalizer, time domain and eye diagram.. Plots.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string offset) {
            // The text is forwarded unconverted, for forms the numeric overloads cannot express.
            object[] args = new object[] {
                    offset};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the default vertical offset for eye diagrams. Aplies to pre-emphasis, equalizer, time domain and eye
        /// diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="value">&amp;lt;p&amp;gt;Default range.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out double value) {
            // A query with no parameters still needs an empty array rather than null.
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // This is an unboxing cast, so the first result must be a boxed double exactly. A
            // boxed int or float throws InvalidCastException instead of being converted.
            value = ((double)(resultArray[0]));
        }
    }
}
