namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID.MODE {
    
    
    /// <summary>
    /// The MODE API
    ///<para>The TRIGger:CAN:PATTern:ID:MODE command selects the ID mode.</para>
    ///</summary>
    public class MODEClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Command, Query and both timeouts
        /// then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// This lookup does not depend on the parent ID node's lookup succeeding.
        /// </summary>
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:PATTern:ID:MODE")).Resource));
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
        /// <para>TRIGger:CAN:PATTern:ID:MODE</para>
        ///<para>Arguments are:</para>
        ///<para>Command: value as String</para>
    	/// </summary>
        public virtual void Command(string value) {
            
            object[] inputArgs = new object[] {
                    value};
            // The string is passed through as given. Any check of its value happens inside the
            // invoked syntax, not here.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type value
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID:MODE?</para>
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
