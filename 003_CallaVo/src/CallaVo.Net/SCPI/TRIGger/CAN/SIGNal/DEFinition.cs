namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.DEFinition {
    
    
    /// <summary>
    /// The DEFinition part of the the CallaVo API
    ///<para>The TRIGger:CAN:SIGNal:DEFinition command specifies the CAN signal definition. The oscilloscope supports CAN-bus (default) and the SAE J1939 CAN protocol standard for heavy-duty trucks and busses.</para>
    ///</summary>
    public class DEFinitionClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every member then throws on
        /// first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The catch covers only NullReferenceException. Other exceptions from the lookup propagate
        /// out of the constructor.
        /// </summary>
        internal DEFinitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:SIGNal:DEFinition")).Resource));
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
        /// <para>TRIGger:CAN:SIGNal:DEFinition</para>
        ///<para>Arguments are:</para>
        ///<para>Command: value as String</para>
    	/// </summary>
        public virtual void Command(string value) {
            
            object[] inputArgs = new object[] {
                    value};
            // The definition string is passed as given, with no check here. Any validation is left
            // to the invoked syntax.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type value
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:SIGNal:DEFinition?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -value as String</para>
        ///</summary>
        public virtual void Query(out string value) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            value = ((string)(ret[0]));
        }
    }
}
