namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FREQuency {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FREQuency.
    /// </summary>
    public class FREQuencyClass {
        /// <summary>
        /// Set once, in the constructor. If the node lookup throws NullReferenceException it stays
        /// null, and every timeout or invoke member below then throws NullReferenceException on
        /// first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the behavior registered for the path WGEN:FREQuency in the "SCPI" tree of the
        /// given source.
        /// </summary>
        internal FREQuencyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:FREQuency")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the set form that both Command overloads invoke. Its timeout is
                // separate from the query's.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form that Query invokes with index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specifies the frequency of the waveform.
        /// </summary>
        public virtual void Command(double frequency) {
            System.Object[] arguments = new object[] {
                    frequency};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the frequency of the waveform.
        /// </summary>
        public virtual void Command(double frequency, System.String frequencyUnits) {
            // The number and unit string travel together as one UnitaryValue, so the behavior
            // still gets exactly one argument.
            System.Object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(frequency, frequencyUnits)};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the frequency of the waveform.
        /// </summary>
        public virtual void Query(out double frequency) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // This is an unboxing cast, so a result boxed as any type other than double throws
            // InvalidCastException.
            frequency = ((double)(results[0]));
        }
    }
}
