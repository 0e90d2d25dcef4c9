namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.DELay {
    
    
    /// <summary>
    /// Class DELayClass.
    /// </summary>
    public class DELayClass {
        
        /// <summary>
        /// Behavior for SPRocessing:DFEQualizer:TAP:DELay. Unlike TAPClass, none of its members
        /// take a tap index.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:DELayClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:TAP:DELay")).Resource));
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
        /// &amp;lt;p&amp;gt;This command sets the delay of the number tap specified. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is off&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="delay">&amp;lt;p&amp;gt;Specifies the value of the tap delay.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(double delay) {
            // Only the delay value is sent, as a bare double with no unit.
            object[] args = new object[] {
                    delay};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the delay of the number tap specified. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is off&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="delay">&amp;lt;p&amp;gt;Specifies the value of the tap delay.. .&amp;lt;/p&amp;gt;.</param>
        /// <param name="delayUnits">Empty string.</param>
        public virtual void Command(double delay, string delayUnits) {
            // Delay and unit are bundled into one UnitaryValue, so the command still receives a
            // single argument.
            object[] args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(delay, delayUnits)};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the delay of the number tap specified. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is off&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="delay">&amp;lt;p&amp;gt;Specifies the value of the tap delay.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string delay) {
            // The text is forwarded unconverted, for values the double overloads cannot carry.
            object[] args = new object[] {
                    delay};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the delay of the number tap specified. Valid when :SPRocessing:DFEQualizer:TAP:AUTomatic is off&amp;lt;/p&amp;gt;
        /// .
        /// </summary>
        /// <param name="value">&amp;lt;p&amp;gt;Current setting of the tap delay.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out double value) {
            // The query has no parameters, unlike TAPClass.Query, so it cannot select a tap.
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // Unboxing requires a boxed double. Any other result type throws InvalidCastException.
            value = ((double)(resultArray[0]));
        }
    }
}
