namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP {
    
    
    /// <summary>
    /// Class TAPClass.
    /// </summary>
    public class TAPClass {
        
        /// <summary>
        /// Behavior for SPRocessing:DFEQualizer:TAP itself. Its command takes a tap index plus a
        /// value, and its query takes the tap index.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.AUTomatic.AUTomaticClass _AUTomaticField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.GAIN.GAINClass _GAINField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.LTARget.LTARgetClass _LTARgetField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MAX.MAXClass _MAXField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MIN.MINClass _MINField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.UTARget.UTARgetClass _UTARgetField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.WIDTh.WIDThClass _WIDThField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:TAPClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal TAPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // This node's own lookup comes first. The eight child nodes below then resolve
                // their own paths from the same source.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:TAP")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Each child is created exactly once, and the getters below return these instances
            // unchanged.
            this._AUTomaticField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.AUTomatic.AUTomaticClass(rh);
            this._DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.DELay.DELayClass(rh);
            this._GAINField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.GAIN.GAINClass(rh);
            this._LTARgetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.LTARget.LTARgetClass(rh);
            this._MAXField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MAX.MAXClass(rh);
            this._MINField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MIN.MINClass(rh);
            this._UTARgetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.UTARget.UTARgetClass(rh);
            this._WIDThField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.WIDTh.WIDThClass(rh);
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
        /// Returns the constructor-built child. This child exposes only a command, no query.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.AUTomatic.AUTomaticClass AUTomatic {
            get {
                return this._AUTomaticField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.GAIN.GAINClass GAIN {
            get {
                return this._GAINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.LTARget.LTARgetClass LTARget {
            get {
                return this._LTARgetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MAX.MAXClass MAX {
            get {
                return this._MAXField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.MIN.MINClass MIN {
            get {
                return this._MINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.UTARget.UTARgetClass UTARget {
            get {
                return this._UTARgetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.WIDTh.WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the specified tap’s value. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(int tap, double value) {
            // Arguments are positional: the tap index first, then the value. Swapping them would
            // send the value as the tap number.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the specified tap’s value. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(int tap, string value) {
            // Same two-argument order. The value is forwarded as text for non-numeric forms.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the specified tap’s value. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string tap, double value) {
            // The tap index is given as text, while the value stays a double. The order is still
            // tap, then value.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the specified tap’s value. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string tap, string value) {
            // Both parts are text and are passed in tap-then-value order, unconverted.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the specified tap’s value.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(int tap, out double value) {
            // The query sends only the tap index, so the array holds exactly one element.
            object[] args = new object[] {
                    tap};
            object[] resultArray = this._behavior.Invoke(1, args);
            // The result must be a boxed double. Other boxed types throw InvalidCastException when
            // unboxed.
            value = ((double)(resultArray[0]));
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the specified tap’s value.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="tap">&amp;lt;p&amp;gt;Specifies an integer value between 0 and 10 to designate tap number.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="value">&amp;lt;p&amp;gt;Specifies the values for the equalizer TAP.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(string tap, out double value) {
            // Same as the int overload, but the tap index is forwarded as text.
            object[] args = new object[] {
                    tap};
            object[] resultArray = this._behavior.Invoke(1, args);
            value = ((double)(resultArray[0]));
        }
    }
}
