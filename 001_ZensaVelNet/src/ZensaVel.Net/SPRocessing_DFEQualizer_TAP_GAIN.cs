namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.GAIN {
    
    
    /// <summary>
    /// Class GAINClass.
    /// </summary>
    public class GAINClass {
        
        /// <summary>
        /// Behavior for SPRocessing:DFEQualizer:TAP:GAIN. Syntax 0 is the command, syntax 1 the
        /// query.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:GAINClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal GAINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:TAP:GAIN")).Resource));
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
        /// &amp;lt;p&amp;gt;This command sets the normalized gain applied to the current DFE Equalizer taps. Setting the value to 0 resets all Taps
        /// to their default values. Using the NONE parameter instance in lieu of a value causes the gain to be set to 0 and resets all
        /// Taps to their default values. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="gain">&amp;lt;p&amp;gt;Normalized gain value to be set.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(double gain) {
            // Sends the gain as a bare double. Per the summary, a value of 0 also resets all taps,
            // so this call is not only a gain change.
            object[] args = new object[] {
                    gain};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the normalized gain applied to the current DFE Equalizer taps. Setting the value to 0 resets all Taps
        /// to their default values. Using the NONE parameter instance in lieu of a value causes the gain to be set to 0 and resets all
        /// Taps to their default values. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="gain">&amp;lt;p&amp;gt;Normalized gain value to be set.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string gain) {
            // Non-numeric arguments, such as the NONE keyword named in the summary, can only be
            // sent through this text overload.
            object[] args = new object[] {
                    gain};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the normalized gain applied to the current DFE Equalizer taps. Gain will be 0 if
        /// :SPRocessing:DFEQualizer:TAP:AUTomatic is OFF.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="value">&amp;lt;p&amp;gt;Normalized gain value to be set.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out double value) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // The first result must be a boxed double. An int result such as 0 throws
            // InvalidCastException rather than converting.
            value = ((double)(resultArray[0]));
        }
    }
}
