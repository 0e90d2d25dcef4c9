namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TER {
    
    
    /// <summary>
    /// Represents the SCPI command TER
    /// </summary>
    public class TERClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up the "TER" node under the SCPI root. If rh is null or no node is found, the
        /// NullReferenceException is swallowed and _behavior stays null, so every later member
        /// throws instead.
        /// </summary>
        internal TERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TER")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for query execution stage
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // TER has only a query syntax, so the query sits at index 0 here and in Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TER
        /// {Query signature: Query(out System.Int32 value)}
        /// </summary>
        public virtual void Query(out int value) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(0, _params);
            value = ((int)(_retvalues[0]));
        }
    }
}
