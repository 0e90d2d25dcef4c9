namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.SCALe {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:WINDow:SCALe
    /// </summary>
    public class SCALeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:WINDow:SCALe" node leaves _behavior null without an error. The
        /// failure surfaces on the first timeout access or call.
        /// </summary>
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:SCALe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command and syntax 1 the query. Timeouts are kept per syntax, so
                // changing one leaves the other as it was.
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
        /// implements the Command method which map the SCPI command TIMebase:WINDow:SCALe
        /// {Command signature: Command(System.Double scale_value)}
        /// </summary>
        public virtual void Command(double scale_value) {
            object[] _params = new object[] {
                    scale_value};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Uses command syntax 0 like the unitless form. scale_value and scale_valueUnits go as a
        /// single UnitaryValue argument.
        /// </summary>
        public virtual void Command(double scale_value, string scale_valueUnits) {
            object[] _params = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(scale_value)), scale_valueUnits)};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:WINDow:SCALe
        /// {Query signature: Query(out System.Double scale_value)}
        /// </summary>
        public virtual void Query(out double scale_value) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // Only a boxed double unboxes here. A boxed int or float in _retvalues[0] throws
            // InvalidCastException.
            scale_value = ((double)(_retvalues[0]));
        }
    }
}
