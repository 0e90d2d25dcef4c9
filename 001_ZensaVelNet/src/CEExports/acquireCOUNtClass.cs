namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.COUNt {
    /// <summary>
    /// Set the number of waveforms that must be acquired before an average value is calculated and displayed.
    /// 
    /// For same-array averaging, each acquisition is added into a sum at the same array location.
    /// 
    /// For CENTER or EQUAI, each acquisition is added into a sum at locations determined by the trigger position.
    /// 
    /// Use ACQuire:AVERage to select averaging acquisition mode.
    /// </summary>
    public class COUNtClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Wraps ACQuire:COUNt. A failed lookup leaves _behavior null, and the first call on this
        /// wrapper then throws.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:COUNt")).Resource));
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
        /// Sets the average count value for the acquisition. The count value is a integer.,
        /// Using the "ACQuire:MODE" SCPI command to set the acquisition mode to 'AVERage' will return exceptions if count is set outside of the valid range.
        /// </summary>
        public virtual void Command(int count_value) {
            // Per the summary, an out-of-range count is not rejected here. Instead it makes a
            // later switch of ACQuire:MODE to AVERage fail, so the error shows up away from this
            // call.
            object[] inputs = new object[] {
                    count_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Sets the average count value for the acquisition. The count value is a integer.,
        /// Using the "ACQuire:MODE" SCPI command to set the acquisition mode to 'AVERage' will return exceptions if count is set outside of the valid range.
        /// </summary>
        public virtual void Command(string count_value) {
            // The text is passed unchanged, so the count need not be numeric when it reaches the
            // behavior.
            object[] inputs = new object[] {
                    count_value};
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// The query form of this command returns the count setting when the acquisition mode is averaged,
        /// if the acquisition mode is set to not averaged an exceptions is returned.,,
        /// Return an integer count value.
        /// </summary>
        public virtual void Query(out int value) {
            // Per the summary, this query fails unless the acquisition mode is averaged. Set the
            // mode first.
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The reply must be a boxed int, or the unboxing throws InvalidCastException.
            value = ((int)(outputs[0]));
        }
    }
}
