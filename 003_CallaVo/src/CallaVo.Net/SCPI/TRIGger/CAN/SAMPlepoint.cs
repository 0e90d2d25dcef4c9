namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.SAMPlepoint {
    
    
    /// <summary>
    /// The SAMPlepoint API
    ///<para>The TRIGger:CAN:SAMPlepoint command specifies the position of the trigger, in percentage of bit times, in the CAN message.</para>
    ///</summary>
    public class SAMPlepointClass {
        
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. Every member below then throws
        /// on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SAMPlepointClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:SAMPlepoint")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is shared by both Command overloads, with and without units, so one
                // timeout governs both.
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
                // Slot 1 is the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
		/// <summary>
        /// <para>TRIGger:CAN:SAMPlepoint</para>
        ///<para>Arguments are:</para>
        ///<para>Command: value as Double</para>
    	/// </summary>
        public virtual void Command(double value) {
            
            // The bare double is sent without a unit, so the unit defaults to whatever the syntax
            // assumes.
            object[] inputArgs = new object[] {
                    value};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type value
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:SAMPlepoint</para>
        ///<para>Arguments are:</para>
        ///<para>Command: value as Double</para>
        ///<para>Valid units (by category. first listed is assumed default):</para>
        ///<para>Time: s, ms, us, ns, ps</para>
    	/// </summary>
        ///<param name='valueUnits'> specify units for value' </param>
        public virtual void Command(double value, string valueUnits) {
            
            // Value and unit string travel together as one UnitaryValue argument. By the listing
            // above, the first unit (s) is the assumed default. This call uses the same slot 0 as
            // the unitless overload.
            object[] inputArgs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(value)), valueUnits)};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type value
        }
        
    	/// <summary>
        /// <para>TRIGger:CAN:SAMPlepoint?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -value as Double</para>
        ///</summary>
        public virtual void Query(out double value) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            value = ((double)(ret[0]));
        }
    }
}
