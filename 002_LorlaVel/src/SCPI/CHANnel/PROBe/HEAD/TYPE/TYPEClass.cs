namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.TYPE {
    
    /// <summary>
    /// Wraps CHANnel:PROBe:HEAD:TYPE. The command is at syntax index 0 and the query at index 1,
    /// and the timeout properties follow the same indices.
    /// </summary>
    public class TYPEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed only as NullReferenceException. _behavior then stays
            // null until the first member use throws.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:HEAD:TYPE")).Resource));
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
                // Index 0 is the head-type command syntax.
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
                // Index 1 is the head-type query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// BNC | BNC,50 Set the head type for the probe connected to the specified channel. The only valid value is BNC. Specifying BNC by itself or with the BNC,50 sub-argument configures your oscilloscope for a typical passive BNC probe with a 50   input impedance. None of the available query arguments return a BNC head type, because all oscilloscopes currently support only a 50   input impedance when using BNC.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="head_param"> [String argument] 
        /// Type: AStringOptions: BNC | BNC,50 
        /// Depends On: CALC:TRAN 
        /// Availability: Always enabled
        /// </param>
        public virtual void Command(uint CHANnel_n_, string head_param) {
            // head_param is forwarded exactly as given, so "BNC,50" travels as one string. Nothing
            // here checks it against the listed options.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    head_param};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// BNC | BNC,50 Set the head type for the probe connected to the specified channel. The only valid value is BNC. Specifying BNC by itself or with the BNC,50 sub-argument configures your oscilloscope for a typical passive BNC probe with a 50   input impedance. None of the available query arguments return a BNC head type, because all oscilloscopes currently support only a 50   input impedance when using BNC.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="head_param"> [String argument] 
        /// Type: AStringOptions: BNC | BNC,50 
        /// Depends On: CALC:TRAN 
        /// Availability: Always enabled
        /// </param>
        public virtual void Command(int CHANnel_n_, string head_param) {
            // An int literal selects this overload. The channel is boxed as int, not uint.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    head_param};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the head type for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="head_param"> BNC | BNC,50 Probe Head type.</param>
        public virtual void Query(uint CHANnel_n_, out string head_param) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The head type comes back in the first reply element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // A null element gives a null head_param without throwing. A non-string element throws
            // InvalidCastException.
            head_param = ((string)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the head type for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="head_param"> BNC | BNC,50 Probe Head type.</param>
        public virtual void Query(int CHANnel_n_, out string head_param) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // This follows the same cast rule as the uint overload.
            head_param = ((string)(tempVar[0]));
        }
    }
}
