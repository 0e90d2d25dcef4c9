namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.POSition {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:POSition
    /// </summary>
    public class POSitionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:POSition" node is swallowed here. _behavior stays null and the first
        /// member used throws NullReferenceException.
        /// </summary>
        internal POSitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:POSition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax and index 1 the query. Both timeouts are stored on
                // those syntax descriptions, not on this object.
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
        /// implements the Command method which map the SCPI command TIMebase:POSition
        /// {Command signature: Command(System.Double pos)}
        /// </summary>
        public virtual void Command(double pos) {
            object[] _params = new object[] {
                    pos};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Goes to the same command syntax 0 as the unitless overload. pos and posUnits travel as
        /// one UnitaryValue, so the syntax still gets exactly one argument.
        /// </summary>
        public virtual void Command(double pos, string posUnits) {
            object[] _params = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(pos)), posUnits)};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:POSition
        /// {Query signature: Query(out System.Double pos)}
        /// </summary>
        public virtual void Query(out double pos) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // Unboxing needs a boxed double exactly. A boxed int or float in _retvalues[0] throws
            // InvalidCastException.
            pos = ((double)(_retvalues[0]));
        }
    }
}
