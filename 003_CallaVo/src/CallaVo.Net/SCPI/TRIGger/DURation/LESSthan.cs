namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.LESSthan {
    
    
    /// <summary>
    /// The LESSthan part of the the CallaVo API
    ///</summary>
    public class LESSthanClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every member below then throws
        /// on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup path must match the node's SCPI header exactly.
        /// </summary>
        internal LESSthanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DURation:LESSthan")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is shared by both Command overloads, with and without units.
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
        /// <para>TRIGger:DURation:LESSthan</para>
        ///<para>Arguments are:</para>
        ///<para>Command: less_than_time as Double</para>
    	/// </summary>
        public virtual void Command(double less_than_time) {
            
            object[] inputArgs = new object[] {
                    less_than_time};
            // The double is sent bare, with no unit attached.
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type less_than_time
        }
        
    	/// <summary>
        /// <para>TRIGger:DURation:LESSthan</para>
        ///<para>Arguments are:</para>
        ///<para>Command: less_than_time as Double</para>
        ///<para>Valid units (by category. first listed is assumed default):</para>
        ///<para>Time: s, ms, us, ns, ps</para>
    	/// </summary>
        ///<param name='less_than_timeUnits'> specify units for less_than_time' </param>
        public virtual void Command(double less_than_time, string less_than_timeUnits) {
            
            // Wrapping in UnitaryValue sends the time and its unit together, with s as the listed
            // default. The call goes to the same slot 0 as the bare overload.
            object[] inputArgs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(less_than_time)), less_than_timeUnits)};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type less_than_time
        }
        
    	/// <summary>
        /// <para>TRIGger:DURation:LESSthan?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -less_than_time as Double</para>
        ///</summary>
        public virtual void Query(out double less_than_time) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            less_than_time = ((double)(ret[0]));
        }
    }
}
