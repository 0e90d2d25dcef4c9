namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.RANGe {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:RANGe
    /// </summary>
    public class RANGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:RANGe" node leaves _behavior null without an error here. The failure
        /// shows up on the first timeout access, Command or Query.
        /// </summary>
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:RANGe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command timeout uses syntax 0 and query timeout syntax 1, the same indexes that
                // Command and Query pass to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for query execution stage
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// implements the Command method which map the SCPI command TIMebase:RANGe
        /// {Command signature: Command(System.Double range_value)}
        /// </summary>
        public virtual void Command(double range_value) {
            object[] _params = new object[] {
                    range_value};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Sends to command syntax 0 like the plain overload. The value and its unit string are
        /// wrapped together in one UnitaryValue, keeping the parameter count at one.
        /// </summary>
        public virtual void Command(double range_value, string range_valueUnits) {
            object[] _params = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(range_value)), range_valueUnits)};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:RANGe
        /// {Query signature: Query(out System.Double range_value)}
        /// </summary>
        public virtual void Query(out double range_value) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // The result must be boxed as double. A boxed int, even 1, throws InvalidCastException
            // rather than converting.
            range_value = ((double)(_retvalues[0]));
        }
    }
}
