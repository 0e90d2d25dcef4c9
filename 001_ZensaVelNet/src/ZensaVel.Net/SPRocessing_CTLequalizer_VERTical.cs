namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical {
    
    
    /// <summary>
    /// Class VERTicalClass.
    /// </summary>
    public class VERTicalClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.OFFSet.OFFSetClass _OFFSetField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:VERTicalClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal VERTicalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The node is fetched from the "SCPI" tree by its full colon-separated path. The
                // text must match the tree's path for the lookup to reach this node.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:CTLequalizer:VERTical")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children get the same source and resolve their own deeper paths, so their
            // construction does not depend on this node's behavior.
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.OFFSet.OFFSetClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.RANGe.RANGeClass(rh);
        }
        
        /// <summary>
        /// Gets the Timeout duration in milliseconds of the command syntax.
        /// </summary>
        /// <value>An Integer value representing the command Timeout duration in milliseconds.</value>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form. It must stay paired with Invoke(0, ...) in
                // Command, or the timeout would apply to a different syntax.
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
                // Syntax 1 is the query form, paired with Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the single instance built in the constructor on every access.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the y-axis scale of the Time Domain Waveform Plot. Applies to pre-emphasis, equalizer, time domain and
        /// eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="vertical">&amp;lt;p&amp;gt;Specifies the y-axis scale of the Time Domain Waveform Plot.. Time Domain Waveform Plots.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string vertical) {
            // Arguments are matched by position, so the array's length and order must match the
            // command syntax's parameter list.
            object[] args = new object[] {
                    vertical};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the y-axis scale of the Time Domain Waveform Plot. Applies to pre-emphasis, equalizer, time domain and
        /// eye diagram.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="vertical">&amp;lt;p&amp;gt;The returned value represents y-axis scale of the Time Domain Waveform Plot..&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out string vertical) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // The string cast lets a null result through as null. Any non-string first element
            // throws InvalidCastException.
            vertical = ((string)(resultArray[0]));
        }
    }
}
