namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.VERNier {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:VERNier
    /// </summary>
    public class VERNierClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A missing "TIMebase:VERNier" node is swallowed. _behavior stays null and the first
        /// member used throws NullReferenceException.
        /// </summary>
        internal VERNierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:VERNier")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Get/Set the timeout value for command execution stage
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command and syntax 1 the query. The Invoke calls below rely on
                // the same order.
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
        /// implements the Command method which map the SCPI command TIMebase:VERNier
        /// {Command signature: Command(System.Boolean vernierValue)}
        /// </summary>
        public virtual void Command(bool vernierValue) {
            // The bool, int and string overloads all go to command syntax 0. Only the boxed type
            // of the single argument differs, and how it is sent is left to the behavior.
            object[] _params = new object[] {
                    vernierValue};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Command method which map the SCPI command TIMebase:VERNier
        /// {Command signature: Command(System.Int32 vernierValue)}
        /// </summary>
        public virtual void Command(int vernierValue) {
            object[] _params = new object[] {
                    vernierValue};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Command method which map the SCPI command TIMebase:VERNier
        /// {Command signature: Command(System.String vernierValue)}
        /// </summary>
        public virtual void Command(string vernierValue) {
            object[] _params = new object[] {
                    vernierValue};
            this._behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// implements the Query method which map the SCPI command TIMebase:VERNier
        /// {Query signature: Query(out System.Boolean vernierValue)}
        /// </summary>
        public virtual void Query(out bool vernierValue) {
            object[] _params = new object[0];
            object[] _retvalues = this._behavior.Invoke(1, _params);
            // The query has only a bool form. A result boxed as anything but bool, such as an int,
            // throws InvalidCastException.
            vernierValue = ((bool)(_retvalues[0]));
        }
    }
}
