namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COMPlete.STATe {
    /// <summary>
    /// Wraps ACQuire:COMPlete:STATe. Command uses syntax 0 and Query uses syntax 1.
    /// </summary>
    public class STATeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException here leaves _behavior null, so later calls fail instead
                // of the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:COMPlete:STATe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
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
        /// Enable or disable whether the acquisition completes. When enabled, the acquistion completes
        /// only if an input signal is present. When disabled, the acquisition completes regardless of whether an input signal is present.
        /// </summary>
        public virtual void Command(bool state) {
            // The bool, int and text overloads all send one value through syntax 0.
            object[] inputs = new object[] {
                    state};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Enable or disable whether the acquisition completes. When enabled, the acquistion completes
        /// only if an input signal is present. When disabled, the acquisition completes regardless of whether an input signal is present.
        /// </summary>
        public virtual void Command(int state) {
            // This is the integer form of the same on/off switch.
            object[] inputs = new object[] {
                    state};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Enable or disable whether the acquisition completes. When enabled, the acquistion completes
        /// only if an input signal is present. When disabled, the acquisition completes regardless of whether an input signal is present.
        /// </summary>
        public virtual void Command(string state) {
            object[] inputs = new object[] {
                    state};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Query the setting of complete state for the acquistion mode.
        /// </summary>
        public virtual void Query(out string state) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // Unlike the int queries of the other switches, this one reads the state as text. A
            // null output stays null, and a non-string output throws InvalidCastException.
            state = ((string)(outputs[0]));
        }
    }
}
