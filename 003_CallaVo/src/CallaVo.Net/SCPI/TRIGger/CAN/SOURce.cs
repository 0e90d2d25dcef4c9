namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SOURce {
    
    
    /// <summary>
    /// The SOURce API
    ///<para>The TRIGger:CAN:SOURce command selects tthe source channel that the CAN trigger will be acquired on.</para>
    ///</summary>
    public class SOURceClass {
        
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. Every member then throws on
        /// first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup path must match the node's SCPI header exactly.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the set form that Command invokes.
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
                // Slot 1 is the query form that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
		/// <summary>
        /// <para>TRIGger:CAN:SOURce</para>
        ///<para>Arguments are:</para>
        ///<para>Command: source as String</para>
    	/// </summary>
        public virtual void Command(string source) {
            
            object[] inputArgs = new object[] {
                    source};
            // The source name is passed as given. No channel name is checked in this method.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type source
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:SOURce?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -source as String</para>
        ///</summary>
        public virtual void Query(out string source) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            source = ((string)(ret[0]));
        }
    }
}
