namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage {
    /// <summary>
    /// Query the acquisition count.
    /// </summary>
    public class AVERageClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.COUNt.COUNtClass _COUNtField;
        
        /// <summary>
        /// Wraps the ACQuire:AVERage switch and owns its COUNt child.
        /// </summary>
        internal AVERageClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:AVERage")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The COUNt child is built outside the try, so it exists even when this node's own
            // lookup failed. It does its own lookup of ACQuire:AVERage:COUNt.
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.COUNt.COUNtClass(rh);
        }
        
        /// <summary>
        /// Index 0 is the set syntax, used by every Command overload. Index 1, used below, is the
        /// query syntax.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        /// Control whether an average of input signal waveforms is taken.
        /// If on, related measurements, such as rise time and skew are available.
        /// For more information, refer to ACQuire:AVERage.
        /// Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Command(bool boolean) {
            // The three Command overloads send the same switch as bool, int or text through syntax
            // 0.
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Control whether an average of input signal waveforms is taken.
        /// If on, related measurements, such as rise time and skew are available.
        /// For more information, refer to ACQuire:AVERage.
        /// Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Command(int boolean) {
            // This is the integer form of the switch. Per the query summary, 0 means off and 1
            // means on.
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Control whether an average of input signal waveforms is taken.
        /// If on, related measurements, such as rise time and skew are available.
        /// For more information, refer to ACQuire:AVERage.
        /// Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Command(string boolean) {
            // The text goes into the inputs unchanged; this wrapper does no parsing or validation.
            object[] inputs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Return either a 0 (AVERage mode off) or a 1 (AVERage mode on)
        /// </summary>
        public virtual void Query(out int setting) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The reply must be a boxed int, 0 or 1 per the summary, or the unboxing throws
            // InvalidCastException.
            setting = ((int)(outputs[0]));
        }
    }
}
