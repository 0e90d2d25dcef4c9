namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.MODE {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:MODE
    /// </summary>
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:MODE" node does not fail here. _behavior is left null, and the first
        /// timeout access or call throws NullReferenceException.
        /// </summary>
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:MODE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command and syntax 1 the query. These indexes must match the
                // Invoke indexes in Command and Query.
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
        /// implements the Command method which map the SCPI command TIMebase:MODE
        /// {Command signature: Command(System.String value)}
        /// </summary>
        public virtual void Command(string value) {
            object[] _params = new object[] {
                    value};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:MODE
        /// {Query signature: Query(out System.String value)}
        /// </summary>
        public virtual void Query(out string value) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // A null result comes back as a null string. A result of any other non-string type
            // throws InvalidCastException.
            value = ((string)(_retvalues[0]));
        }
    }
}
