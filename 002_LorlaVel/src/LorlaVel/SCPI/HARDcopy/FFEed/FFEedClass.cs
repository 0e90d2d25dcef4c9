namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.FFEed {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/FFEed subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(bool ffeed)
    ///Invokes the following SCPI command: :HARDcopy:FFEed ({0})
    ///
    ///- ffeed default: "0"
    ///- ffeed mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    ///
    ///
    ///Command(int ffeed)
    ///Invokes the following SCPI command: :HARDcopy:FFEed ({0})
    ///
    ///- ffeed default: "0"
    ///- ffeed mapping:
    ///--   0 -&gt; "OFF"
    ///--   1 -&gt; "ON"
    ///
    ///
    ///Command(string ffeed)
    ///Invokes the following SCPI command: :HARDcopy:FFEed ({0})
    ///
    ///- ffeed default: "0"
    ///
    ///
    ///Query(out bool ffeed)
    ///Invokes the following SCPI command: :HARDcopy:FFEed?
    ///- ffeed mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    /// </summary>
    public class FFEedClass {
        
        /// <summary>
        /// Null if resolving the node threw NullReferenceException. All members then throw when
        /// used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Any NullReferenceException from a null rh or a null lookup result is swallowed, so the
        /// object always constructs.
        /// </summary>
        internal FFEedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:FFEed")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Shared by the bool, int and string Command overloads, since each calls Invoke with id 0.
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
        /// Applies to Invoke id 1, which Query uses.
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
        /// Invokes the following SCPI command: :HARDcopy:FFEed ({0})
        ///
        /// - ffeed default: "0"
        /// - ffeed mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Command(bool ffeed) {
            object[] args = new object[1];
            // The bool is boxed and sent as is. The OFF or ON mapping happens outside this method.
            args[0] = ffeed;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FFEed ({0})
        ///
        /// - ffeed default: "0"
        /// - ffeed mapping:
        /// --   0 -> "OFF"
        /// --   1 -> "ON"
        /// </summary>
        public virtual void Command(int ffeed) {
            object[] args = new object[1];
            // Values other than 0 and 1 are passed through unchanged.
            args[0] = ffeed;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FFEed ({0})
        ///
        /// - ffeed default: "0"
        /// </summary>
        public virtual void Command(string ffeed) {
            object[] args = new object[1];
            // Sent without any mapping or check.
            args[0] = ffeed;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:FFEed?
        /// - ffeed mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Query(out bool ffeed) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // A null result throws NullReferenceException on unboxing. A non-bool result throws
            // InvalidCastException.
            ffeed = ((bool)(rets[0]));
        }
    }
}
