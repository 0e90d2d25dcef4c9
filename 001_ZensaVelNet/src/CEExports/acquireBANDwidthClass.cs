namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.BANDwidth {
    /// <summary>
    /// Set the oscilloscope bandwidth to either its full value, or to 20 MHz.
    /// </summary>
    public class BANDwidthClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup leaves _behavior null, and the failure moves to
        /// the first member call.
        /// </summary>
        internal BANDwidthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:BANDwidth")).Resource));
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
        /// Set the bandwidth to either its full value, or to 20 MHz.
        /// 
        /// possible values are:
        /// MAXBandwidth,
        /// BANDwith20
        /// 
        /// Equivalent to: [ACQUIRE] > Acquisition > BW Limit
        /// </summary>
        public virtual void Command(double bandwidth) {
            // The plain double is sent without units, as a bare number.
            object[] inputs = new object[] {
                    bandwidth};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Set the bandwidth to either its full value, or to 20 MHz.
        /// 
        /// possible values are:
        /// MAXBandwidth,
        /// BANDwith20
        /// 
        /// Equivalent to: [ACQUIRE] > Acquisition > BW Limit
        /// </summary>
        public virtual void Command(double bandwidth, string bandwidthUnits) {
            // Value and units travel as one UnitaryValue input, so 20 with "MHz" forms a single
            // argument rather than two.
            object[] inputs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(bandwidth, bandwidthUnits)};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Set the bandwidth to either its full value, or to 20 MHz.
        /// 
        /// possible values are:
        /// MAXBandwidth,
        /// BANDwith20
        /// 
        /// Equivalent to: [ACQUIRE] > Acquisition > BW Limit
        /// </summary>
        public virtual void Command(string bandwidth) {
            // The keyword values listed in the summary, such as MAXBandwidth, can only be sent
            // through this overload, since they are not numbers.
            object[] inputs = new object[] {
                    bandwidth};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Return either MAXB (maximum) or B20 (20MHz)
        /// Equivalent to: [ACQUIRE] > Acquisition > BW Limit
        /// </summary>
        public virtual void Query(out double bandwidthSetting) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The output must be a boxed double for this unboxing to succeed; any other type
            // throws InvalidCastException.
            bandwidthSetting = ((double)(outputs[0]));
        }
    }
}
