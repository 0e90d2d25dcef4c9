namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.REFerence {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:REFerence
    /// </summary>
    public class REFerenceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:REFerence" node is caught and ignored. _behavior stays null, so
        /// every member below then throws NullReferenceException.
        /// </summary>
        internal REFerenceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:REFerence")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 holds the command and syntax 1 the query. Changing either order breaks
                // both these timeouts and the Invoke calls.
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
        /// implements the Command method which map the SCPI command TIMebase:REFerence
        /// {Command signature: Command(System.String reference)}
        /// </summary>
        public virtual void Command(string reference) {
            object[] _params = new object[] {
                    reference};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:REFerence
        /// {Query signature: Query(out System.String reference)}
        /// </summary>
        public virtual void Query(out string reference) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // A null result yields a null reference string. Any non-string result throws
            // InvalidCastException.
            reference = ((string)(_retvalues[0]));
        }
    }
}
