namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete {
    /// <summary>
    /// Set the percentage of time during which a valid input signal must be present before a waveform acquisition is complete.
    /// 
    /// Use ACQuire:COMPlete:STATe to enable the complete setting.
    /// </summary>
    public class COMPleteClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.STATe.STATeClass _STATeField;
        
        /// <summary>
        /// Wraps ACQuire:COMPlete and owns its STATe child.
        /// </summary>
        internal COMPleteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:COMPlete")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // STATe is created outside the try, so it exists even if this node's lookup failed.
            this._STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.STATe.STATeClass(rh);
        }
        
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
        /// Per the summary, the percentage takes effect only when it is enabled through STATe.
        /// Setting a percent here alone does not turn it on.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
        
        /// <summary>
        /// Set the percentage of time during which a valid input signal must be present before a waveform acquisition is complete.
        /// 
        /// Use ACQuire:COMPlete:STATe to enable the complete setting.
        /// </summary>
        public virtual void Command(int percent) {
            // The percent is passed through with no range check here.
            object[] inputs = new object[] {
                    percent};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Set the percentage of time during which a valid input signal must be present before a waveform acquisition is complete.
        /// 
        /// Use ACQuire:COMPlete:STATe to enable the complete setting.
        /// </summary>
        public virtual void Command(string percent) {
            object[] inputs = new object[] {
                    percent};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Query the percentage of time during which a valid input signal must be present before a waveform acquisition is complete.
        /// </summary>
        public virtual void Query(out double percent) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The output must be a boxed double for this unboxing to succeed; a boxed int throws
            // InvalidCastException.
            percent = ((double)(outputs[0]));
        }
    }
}
