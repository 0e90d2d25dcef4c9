namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.AVERage.COUNt {
    /// <summary>
    /// Wraps ACQuire:AVERage:COUNt. Syntax 0 sets the count and syntax 1 queries it, matching the
    /// indexes passed to Invoke below.
    /// </summary>
    public class COUNtClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, _behavior stays null, and every
                // member below throws on first use rather than here.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:AVERage:COUNt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The timeout lives on the syntax description itself, so setting it affects every later
        /// Command call through this node.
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
        
        /// <summary>
        /// Sets the number of waveforms to be acquired for the average. The value is an integer in the range from 2 - 65536 (2^16), in powers of 2.
        /// If an invalid value is sent the nearest valid setting is returned. Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Command(int count_value) {
            // The count is sent as given with no range check here. Per the summary, valid values
            // are powers of 2 from 2 to 65536; 100 would come back as 128, the nearest valid
            // setting.
            object[] inputs = new object[] {
                    count_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Sets the number of waveforms to be acquired for the average. The value is an integer in the range from 2 - 65536 (2^16), in powers of 2.
        /// If an invalid value is sent the nearest valid setting is returned. Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Command(string count_value) {
            object[] inputs = new object[] {
                    count_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Query the acquisition count setting. This returns an integer in the range from 2 to 65536. Equivalent to [ACQUIRE] > Acquisition > Average
        /// </summary>
        public virtual void Query(out int value) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // Unboxing requires the output to be exactly a boxed int; any other type throws
            // InvalidCastException.
            value = ((int)(outputs[0]));
        }
    }
}
