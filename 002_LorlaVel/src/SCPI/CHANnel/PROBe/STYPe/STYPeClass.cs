namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.STYPe {
    
    /// <summary>
    /// Wraps CHANnel:PROBe:STYPe. The command is at syntax index 0 and the query at index 1.
    /// </summary>
    public class STYPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STYPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A failed lookup is swallowed only as NullReferenceException, leaving _behavior
                // null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:STYPe")).Resource));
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
                // Index 0 is the signal-type command syntax.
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
                // Index 1 is the signal-type query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SINGLE | DIFFERENTIAL Select whether the probe is single ended or differential. When DIFF is selected the signal on this channel is the difference between its channel input and the next channel's input. When a probe is detected the signal type will be automatically detected and set accordingly.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="signalType"> [String argument] 
        /// Type: AString 
        /// Options: SINGLE | DIFFERENTIAL
        /// </param>
        public virtual void Command(uint CHANnel_n_, string signalType) {
            // signalType is forwarded as given. Nothing here checks it against SINGLE or
            // DIFFERENTIAL.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    signalType};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// SINGLE | DIFFERENTIAL Select whether the probe is single ended or differential. When DIFF is selected the signal on this channel is the difference between its channel input and the next channel's input. When a probe is detected the signal type will be automatically detected and set accordingly.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="signalType"> [String argument] 
        /// Type: AString 
        /// Options: SINGLE | DIFFERENTIAL
        /// </param>
        public virtual void Command(int CHANnel_n_, string signalType) {
            // An int literal selects this overload. The channel is boxed as int.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    signalType};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Returns the probe signal type.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="signalType"> [String argument] 
        /// Type: AString 
        /// Options: SINGLE | DIFFERENTIAL
        /// </param>
        public virtual void Query(uint CHANnel_n_, out string signalType) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The signal type comes back in the first reply element.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // A null element gives a null signalType. A non-string element throws
            // InvalidCastException.
            signalType = ((string)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the probe signal type.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="signalType"> [String argument] 
        /// Type: AString 
        /// Options: SINGLE | DIFFERENTIAL
        /// </param>
        public virtual void Query(int CHANnel_n_, out string signalType) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The cast rule is the same as in the uint overload.
            signalType = ((string)(tempVar[0]));
        }
    }
}
