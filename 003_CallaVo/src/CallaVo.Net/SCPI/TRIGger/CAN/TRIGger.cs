namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.TRIGger {
    
    
    /// <summary>
    /// The TRIGger API
    ///<para>The TRIGger:CAN:TRIGger command selects the CAN message type.</para>
    ///</summary>
    public class TRIGgerClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every member then throws on
        /// first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. Other failures propagate out of the constructor.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:TRIGger")).Resource));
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
        /// <para>TRIGger:CAN:TRIGger</para>
        ///<para>Arguments are:</para>
        ///<para>Command: condition as String</para>
    	/// </summary>
        public virtual void Command(string condition) {
            
            object[] inputArgs = new object[] {
                    condition};
            // The condition string is passed as given. Its accepted values are decided by the
            // invoked syntax.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type condition
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:TRIGger?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -condition as String</para>
        ///</summary>
        public virtual void Query(out string condition) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            condition = ((string)(ret[0]));
        }
    }
}
