namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SIGNal.BAUDrate {
    
    
    /// <summary>
    /// The BAUDrate part of the the CallaVo API
    ///<para>The TRIGger:CAN:SIGNal:BAUDrate command specifies the CAN bit rate. The baud rate of a CAN bus must be equivalent for communication between all the nodes. Default 100000 bits/second (100 kb/s).</para>
    ///</summary>
    public class BAUDrateClass {
        
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. The timeouts, Command and
        /// Query then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup path must match the node's SCPI header exactly.
        /// </summary>
        internal BAUDrateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:SIGNal:BAUDrate")).Resource));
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
        /// <para>TRIGger:CAN:SIGNal:BAUDrate</para>
        ///<para>Arguments are:</para>
        ///<para>Command: baudrate as Int32</para>
    	/// </summary>
        public virtual void Command(int baudrate) {
            
            // The rate is sent in bits per second as a plain Int32. For example, the default of
            // 100000 gives a 10 µs bit time, and values can go up to 2147483647.
            object[] inputArgs = new object[] {
                    baudrate};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type baudrate
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:SIGNal:BAUDrate?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -baudrate as Int32</para>
        ///</summary>
        public virtual void Query(out int baudrate) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            baudrate = ((int)(ret[0]));
        }
    }
}
