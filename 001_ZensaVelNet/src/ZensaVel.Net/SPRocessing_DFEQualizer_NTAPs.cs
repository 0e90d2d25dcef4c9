namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.NTAPs {
    
    
    /// <summary>
    /// Class NTAPsClass.
    /// </summary>
    public class NTAPsClass {
        
        /// <summary>
        /// Behavior for SPRocessing:DFEQualizer:NTAPs. Syntax 0 is the command, syntax 1 the query.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:NTAPsClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal NTAPsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SPRocessing:DFEQualizer:NTAPs")).Resource));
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
        /// &amp;lt;p&amp;gt;This command sets the number of taps in the DFE Receive Equalizer. All tap referenced commands will be affected by
        /// this setting since this parameter designates the allowable tap settings. You can have &amp;lt;i&amp;gt;k&amp;lt;/i&amp;gt;
        /// taps, where &amp;lt;i&amp;gt;k&amp;lt;/i&amp;gt; will range from 0 to n, where n is the number of taps set using
        /// :SPRocessing:DFEQualizer:NTAPs and can vary from 0 to 45.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="number">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s tap number.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(int number) {
            // The count is sent as a boxed int, as a single argument.
            object[] args = new object[] {
                    number};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This command sets the number of taps in the DFE Receive Equalizer. All tap referenced commands will be affected by
        /// this setting since this parameter designates the allowable tap settings. You can have &amp;lt;i&amp;gt;k&amp;lt;/i&amp;gt;
        /// taps, where &amp;lt;i&amp;gt;k&amp;lt;/i&amp;gt; will range from 0 to n, where n is the number of taps set using
        /// :SPRocessing:DFEQualizer:NTAPs and can vary from 0 to 45.&amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="number">&amp;lt;p&amp;gt;Specifies the DFE Equalizer’s tap number.. .&amp;lt;/p&amp;gt;.</param>
        public virtual void Command(string number) {
            // The string overload forwards text unconverted, for input that is not an int.
            object[] args = new object[] {
                    number};
            this._behavior.Invoke(0, args);
        }

        /// <summary>
        /// &amp;lt;p&amp;gt;This query returns the number of taps in the DFE Receive Equalizer.. &amp;lt;/p&amp;gt;.
        /// </summary>
        /// <param name="number">&amp;lt;p&amp;gt;Returned value specifies the DFE Equalizer’s tap number.&amp;lt;/p&amp;gt;.</param>
        public virtual void Query(out int number) {
            object[] args = new object[0];
            object[] resultArray = this._behavior.Invoke(1, args);
            // The unboxing cast needs a boxed int exactly. A boxed double or long result throws
            // InvalidCastException, even for a whole value such as 4.0.
            number = ((int)(resultArray[0]));
        }
    }
}
