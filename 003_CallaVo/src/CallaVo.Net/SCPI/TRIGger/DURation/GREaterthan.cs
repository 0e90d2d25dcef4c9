namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.GREaterthan {
    
    
    /// <summary>
    /// The GREaterthan part of the the CallaVo API
    ///</summary>
    public class GREaterthanClass {
        
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. Timeouts, Command and Query
        /// then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. Other exceptions from GetNode propagate.
        /// </summary>
        internal GREaterthanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DURation:GREaterthan")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command Timeout value for this node
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is shared by both Command overloads, so this timeout covers the unitless
                // and the unit forms.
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
        /// <para>TRIGger:DURation:GREaterthan</para>
        ///<para>Arguments are:</para>
        ///<para>Command: greater_than_time as Double</para>
    	/// </summary>
        public virtual void Command(double greater_than_time) {
            
            // The bare double is sent without a unit, which leaves the unit to the syntax default.
            object[] inputArgs = new object[] {
                    greater_than_time};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type greater_than_time
        }
        
    	/// <summary>
        /// <para>TRIGger:DURation:GREaterthan</para>
        ///<para>Arguments are:</para>
        ///<para>Command: greater_than_time as Double</para>
        ///<para>Valid units (by category. first listed is assumed default):</para>
        ///<para>Time: s, ms, us, ns, ps</para>
    	/// </summary>
        ///<param name='greater_than_timeUnits'> specify units for greater_than_time' </param>
        public virtual void Command(double greater_than_time, string greater_than_timeUnits) {
            
            // The time and its unit string go as one UnitaryValue. The listing above gives s as
            // the assumed default. This call uses the same slot 0 as the unitless overload.
            object[] inputArgs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(greater_than_time)), greater_than_timeUnits)};
            object[] returnValues = _behavior.Invoke(0, inputArgs);
            // Command Argument -- output parameter of type greater_than_time
        }
        
    	/// <summary>
        /// <para>TRIGger:DURation:GREaterthan?</para>
        ///<para>Arguments are:</para>
        ///<para>Query: -greater_than_time as Double</para>
        ///</summary>
        public virtual void Query(out double greater_than_time) {
            // Argument list
            object[] inputArgs = new object[0];;
            // Invoke operation with returns values
            object[] ret = _behavior.Invoke(1, inputArgs);
            // translate output strings to out parameters
            greater_than_time = ((double)(ret[0]));
        }
    }
}
