namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.WIDTh {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion:PULSe:WIDTh.
    /// </summary>
    public class WIDThClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and then every member below
        /// throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the behavior for the full path WGEN:FUNCtion:PULSe:WIDTh.
        /// </summary>
        internal WIDThClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:FUNCtion:PULSe:WIDTh")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the set form used by both Command overloads.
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
                // Syntax 1 is the query form, matching Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specifies the width for a waveform function of pulse (or pulse width for a pulse function).
        /// </summary>
        public virtual void Command(double width) {
            System.Object[] arguments = new object[] {
                    width};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the width for a waveform function of pulse (or pulse width for a pulse function).
        /// </summary>
        public virtual void Command(double width, System.String widthUnits) {
            // The value and unit are paired into one UnitaryValue, so the behavior still gets a
            // single argument.
            System.Object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(width, widthUnits)};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the width for a waveform function of pulse (or pulse width for a pulse function).
        /// </summary>
        public virtual void Query(out double width) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // An unboxing cast that only succeeds if the result is a boxed double.
            width = ((double)(results[0]));
        }
    }
}
