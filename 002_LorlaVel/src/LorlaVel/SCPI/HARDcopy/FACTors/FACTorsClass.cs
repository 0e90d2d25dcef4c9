namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FACTors {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/FACTors subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(bool factors)
    ///Invokes the following SCPI command: :HARDcopy:FACTors ({0})
    ///
    ///- factors default: "1"
    ///- factors mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    ///
    ///
    ///Command(int factors)
    ///Invokes the following SCPI command: :HARDcopy:FACTors ({0})
    ///
    ///- factors default: "1"
    ///- factors mapping:
    ///--   0 -&gt; "OFF"
    ///--   1 -&gt; "ON"
    ///
    ///
    ///Command(string factors)
    ///Invokes the following SCPI command: :HARDcopy:FACTors ({0})
    ///
    ///- factors default: "1"
    ///
    ///
    ///Query(out bool factors)
    ///Invokes the following SCPI command: :HARDcopy:FACTors?
    ///- factors mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    /// </summary>
    public class FACTorsClass {
        
        /// <summary>
        /// Left null when node resolution throws NullReferenceException. Every member then fails on
        /// use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A null rh, or a lookup that yields null, is caught here, and construction still
        /// succeeds.
        /// </summary>
        internal FACTorsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:FACTors")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// All three Command overloads invoke id 0. This single timeout therefore governs the bool,
        /// int and string forms alike.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Applies to Invoke id 1, the query.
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
        /// Invokes the following SCPI command: :HARDcopy:FACTors ({0})
        ///
        /// - factors default: "1"
        /// - factors mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Command(bool factors) {
            object[] args = new object[1];
            // The bool is boxed and passed on as is. Turning it into OFF or ON is not done in this
            // class.
            args[0] = factors;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FACTors ({0})
        ///
        /// - factors default: "1"
        /// - factors mapping:
        /// --   0 -> "OFF"
        /// --   1 -> "ON"
        /// </summary>
        public virtual void Command(int factors) {
            object[] args = new object[1];
            // The int is forwarded unchanged. Values other than 0 and 1 are not filtered here.
            args[0] = factors;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FACTors ({0})
        ///
        /// - factors default: "1"
        /// </summary>
        public virtual void Command(string factors) {
            object[] args = new object[1];
            // The string is forwarded without validation or mapping.
            args[0] = factors;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FACTors?
        /// - factors mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Query(out bool factors) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // Unboxing a null result throws NullReferenceException. A non-bool result throws
            // InvalidCastException.
            factors = ((bool)(rets[0]));
        }
    }
}
