namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.UNITs {
    
    /// <summary>
    /// Wraps CHANnel:UNITs. The command is at syntax index 0 and the query at index 1.
    /// </summary>
    public class UNITsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal UNITsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A failed lookup is swallowed only as NullReferenceException, leaving _behavior
                // null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:UNITs")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the units command syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the units query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// AMPERE | UNKNOWN | VOLT Sets the units of measure for an input channel to match the probe that is connected to your oscilloscope. This sets the channels vertical units to AMPere | UNKNown | VOLT
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="units"> [String argument] 
        /// Type: AString Options: AMPERE | UNKNOWN | VOLT |
        /// </param>
        public virtual void Command(uint CHANnel_n_, string units) {
            // units is forwarded as given. Nothing here checks it against AMPERE, UNKNOWN or VOLT.
            // Changing units shifts which scale values are legal, so set it before scale.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    units};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// AMPERE | UNKNOWN | VOLT Sets the units of measure for an input channel to match the probe that is connected to your oscilloscope. This sets the channels vertical units to AMPere | UNKNown | VOLT
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="units"> [String argument] 
        /// Type: AString Options: AMPERE | UNKNOWN | VOLT |
        /// </param>
        public virtual void Command(int CHANnel_n_, string units) {
            // An int literal selects this overload. The channel is boxed as int.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    units};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the current vertical units of the specified channel: either volts or amperes.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="units"> [String argument] 
        /// The only value depends on the current input signal. Both :UNITs and :PROBe:EXTernal:UNITs always return the same value.
        /// </param>
        public virtual void Query(uint CHANnel_n_, out string units) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The units come back in the first reply element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // A null element gives a null units value. A non-string element throws
            // InvalidCastException.
            units = ((string)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the current vertical units of the specified channel: either volts or amperes.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="units"> [String argument] 
        /// The only value depends on the current input signal. Both :UNITs and :PROBe:EXTernal:UNITs always return the same value.
        /// </param>
        public virtual void Query(int CHANnel_n_, out string units) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The cast rule is the same as in the uint overload.
            units = ((string)(tempVar[0]));
        }
    }
}
