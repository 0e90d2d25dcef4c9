namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.DATA.LENGth {
    
    
    /// <summary>
    /// The LENGth API
    ///<para>The TRIGger:CAN:PATTern:DATA:LENGth command specifies the CAN pattern data length that is used as criteria for the trigger. A Sampling Point is used to identify the position in the CAN frame. The DATA:LENGTH value is used only when the Sampling Point is within the CAN messages data (DLC) field.</para>
    ///</summary>
    public class LENGthClass {
        
        /// <summary>
        /// Stays null if the node lookup in the constructor throws NullReferenceException. Every
        /// member below then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException from the lookup chain is caught, so construction still
        /// succeeds. Any other exception from GetNode reaches the caller.
        /// </summary>
        internal LENGthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:PATTern:DATA:LENGth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the set form that both Command overloads invoke, so this one timeout
                // covers both.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query Timeout value for this node
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 is the query form. Query must keep invoking index 1 for this timeout to
                // apply to it.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
		/// <summary>
        /// <para>TRIGger:CAN:PATTern:DATA:LENGth</para>
        ///<para>Arguments are:</para>
        ///<para>Command: length as Int32</para>
    	/// </summary>
        public virtual void Command(int length) {
            
            object[] inputArgs = new object[] {
                    length};
            // The index must stay equal to the Syntaxes slot read by CommandTimeout. This holds
            // for both the int and the string overload.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type length
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:DATA:LENGth</para>
        ///<para>Arguments are:</para>
        ///<para>Command: length as String</para>
    	/// </summary>
        public virtual void Command(string length) {
            
            object[] inputArgs = new object[] {
                    length};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type length
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:DATA:LENGth?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -count as Int32</para>
        ///</summary>
        public virtual void Query(out int count) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            count = ((int)(ret[0]));
        }
    }
}
