using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID.MODE;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID {
    
    
    /// <summary>
    /// The ID API
    ///<para>The TRIGger:CAN:PATTern:ID command specifies the CAN pattern ID that is used as criteria for the CAN trigger. CAN has a 29 bit identifier, which is the header of each frame. The lower 11 bits comprise the standard ID. The extended 18bits the remaining bits of identifier.</para>
    ///</summary>
    public class IDClass {
        
        /// <summary>
        /// Stays null when the lookup below throws NullReferenceException. All timeouts and
        /// commands on this node then throw, but MODE still works.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Built once in the constructor and returned by MODE on every call. It is never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID.MODE.MODEClass _MODEField;
        
        /// <summary>
        /// The five syntaxes are used by fixed position: slots 0 to 3 are Command1 to Command4, and
        /// slot 4 is Query5.
        /// </summary>
        internal IDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:PATTern:ID")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Created outside the try block, so the MODE child exists even when this node's own
            // lookup failed. It performs its own lookup with the same source.
            _MODEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.ID.MODE.MODEClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the command1 Timeout value for this node
        /// </summary>
        public virtual int Command1Timeout {
            get {
                // Slot 0 belongs to Command1 (int value, int mask).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the command2 Timeout value for this node
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Slot 1 belongs to Command2 (int value, string mask).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the command3 Timeout value for this node
        /// </summary>
        public virtual int Command3Timeout {
            get {
                // Slot 2 belongs to Command3 (string value, int mask).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the command4 Timeout value for this node
        /// </summary>
        public virtual int Command4Timeout {
            get {
                // Slot 3 belongs to Command4 (string value, string mask).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query5 Timeout value for this node
        /// </summary>
        public virtual int Query5Timeout {
            get {
                // Slot 4 belongs to Query5, the only query form on this node.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }
		/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID</para>
        ///<para>Arguments are:</para>
        ///<para>Command1: value as Int32</para>
        ///<para>Command1: mask as Int32</para>
    	/// </summary>
        public virtual void Command1(int value, int mask) {
            
            // Value goes first and mask second, because the syntax takes arguments by position. A
            // full 29-bit identifier tops out at 536870911 (2^29 - 1) and an 11-bit standard one
            // at 2047, so both fit in Int32.
            object[] inputArgs = new object[] {
                    value,
                    mask};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type value
            // Command Argument -- output parameter of type mask
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID</para>
        ///<para>Arguments are:</para>
        ///<para>Command2: value as Int32</para>
        ///<para>Command2: mask as String</para>
    	/// </summary>
        public virtual void Command2(int value, string mask) {
            
            // The choice of overload picks the syntax: an int value with a string mask goes to
            // slot 1, not slot 0.
            object[] inputArgs = new object[] {
                    value,
                    mask};
            object[] returnValues = _behavior.Invoke(1, inputArgs);
            // Command Argument -- output parameter of type value
            // Command Argument -- output parameter of type mask
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID</para>
        ///<para>Arguments are:</para>
        ///<para>Command3: value as String</para>
        ///<para>Command3: mask as Int32</para>
    	/// </summary>
        public virtual void Command3(string value, int mask) {
            
            // A string value with an int mask goes to slot 2, and Command3Timeout applies.
            object[] inputArgs = new object[] {
                    value,
                    mask};
            object[] returnValues = _behavior.Invoke(2, inputArgs);
            // Command Argument -- output parameter of type value
            // Command Argument -- output parameter of type mask
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID</para>
        ///<para>Arguments are:</para>
        ///<para>Command4: value as String</para>
        ///<para>Command4: mask as String</para>
    	/// </summary>
        public virtual void Command4(string value, string mask) {
            
            // Both arguments as strings go to slot 3, and Command4Timeout applies.
            object[] inputArgs = new object[] {
                    value,
                    mask};
            object[] returnValues = _behavior.Invoke(3, inputArgs);
            // Command Argument -- output parameter of type value
            // Command Argument -- output parameter of type mask
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:PATTern:ID?</para>
        ///<para>Arguments are:</para>
        ///<para>Query5: -value as Int32</para>
        ///<para>Query5: -mask as Int32</para>
        ///</summary>
        public virtual void Query5(out int value, out int mask) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(4, inputArgs);
            // translate output strings to out parameters
            value = ((int)(ret[0]));
            // Each unboxing cast needs the element boxed exactly as int. Another boxed type throws
            // InvalidCastException, and null throws NullReferenceException. ret[0] is the value
            // and ret[1] the mask, in that order.
            mask = ((int)(ret[1]));
        }
        
        /// <summary>
        /// A child node with path ID:MODE
        /// </summary>
        ///<para>The TRIGger:CAN:PATTern:ID:MODE command selects the ID mode.</para>
        public virtual MODEClass MODE {
            get {
                // Returns the same child instance on every call.
                return _MODEField;
            }
        }
    }
}
