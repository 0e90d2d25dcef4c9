namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.INTerpolate {
    /// <summary>
    /// Control the interpolation of points between measured values.
    /// 
    /// SINX -- configures the oscilloscope to use the Sin(x)/x interpolation method for curve fitting.
    /// 
    /// LINear -- configures the oscilloscope to use the Linear interpolation method for curve fitting.
    /// 
    /// Equivalent to: [ACQUIRE] > Acquisition > Interpolation
    /// </summary>
    public class INTerpolateClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Wraps ACQuire:INTerpolate. A lookup failure is swallowed, and the first member call
        /// throws instead.
        /// </summary>
        internal INTerpolateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:INTerpolate")).Resource));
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
        /// Control the interpolation of points between measured values.
        /// 
        /// SINX -- configures the oscilloscope to use the Sin(x)/x interpolation method for curve fitting.
        /// 
        /// LINear -- configures the oscilloscope to use the Linear interpolation method for curve fitting.
        /// 
        /// Equivalent to: [ACQUIRE] > Acquisition > Interpolation
        /// </summary>
        public virtual void Command(int interpolate) {
            // This integer overload shares syntax 0 with the text overload below.
            object[] inputs = new object[] {
                    interpolate};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Control the interpolation of points between measured values.
        /// 
        /// SINX -- configures the oscilloscope to use the Sin(x)/x interpolation method for curve fitting.
        /// 
        /// LINear -- configures the oscilloscope to use the Linear interpolation method for curve fitting.
        /// 
        /// Equivalent to: [ACQUIRE] > Acquisition > Interpolation
        /// </summary>
        public virtual void Command(string interpolate) {
            // Keywords such as SINX and LINear from the summary go through this overload.
            object[] inputs = new object[] {
                    interpolate};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Return SIN or LIN.
        /// </summary>
        public virtual void Query(out string interpolate) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // Per the summary, the reply is SIN or LIN rather than the keyword sent. For example,
            // sending SINX reads back as SIN, so compare against the short form. A null output
            // stays null.
            interpolate = ((string)(outputs[0]));
        }
    }
}
