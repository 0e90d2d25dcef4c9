namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.PERiod {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:PERiod.
    /// </summary>
    public class PERiodClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and then every member below
        /// throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PERiodClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:PERiod")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the set form shared by the double and string Command overloads.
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
                // Index 1 is the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Specifies the period of the output waveform.
        /// </summary>
        public virtual void Command(double period) {
            System.Object[] arguments = new object[] {
                    period};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the period of the output waveform.
        /// </summary>
        public virtual void Command(string period) {
            // The string is passed unchanged through the same syntax as the double form. Unlike
            // FREQuency, this node has no unit overload.
            System.Object[] arguments = new object[] {
                    period};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the period of the output waveform.
        /// </summary>
        public virtual void Query(out double period) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // The unboxing cast requires a boxed double.
            period = ((double)(results[0]));
        }
    }
}
