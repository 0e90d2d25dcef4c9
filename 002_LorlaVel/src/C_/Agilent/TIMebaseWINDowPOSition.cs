namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.POSition {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:WINDow:POSition
    /// </summary>
    public class POSitionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:WINDow:POSition" node does not fail here. _behavior stays null and
        /// the first timeout access or call throws NullReferenceException.
        /// </summary>
        internal POSitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:POSition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax and index 1 the query. Both timeouts live on those
                // syntax descriptions rather than on this object.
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
        /// implements the Command method which map the SCPI command TIMebase:WINDow:POSition
        /// {Command signature: Command(System.Double posValue)}
        /// </summary>
        public virtual void Command(double posValue) {
            object[] _params = new object[] {
                    posValue};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Same command syntax 0 as the unitless overload. posValue and posValueUnits travel as one
        /// UnitaryValue, so the parameter count stays one.
        /// </summary>
        public virtual void Command(double posValue, string posValueUnits) {
            object[] _params = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(posValue)), posValueUnits)};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:WINDow:POSition
        /// {Query signature: Query(out System.Double value)}
        /// </summary>
        public virtual void Query(out double value) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // The result must be a boxed double. A boxed int or float throws InvalidCastException
            // instead of converting.
            value = ((double)(_retvalues[0]));
        }
    }
}
