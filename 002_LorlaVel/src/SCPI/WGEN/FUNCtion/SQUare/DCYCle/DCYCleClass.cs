namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.DCYCle {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion:SQUare:DCYCle.
    /// </summary>
    public class DCYCleClass {
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and then every member below
        /// throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DCYCleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WGEN:FUNCtion:SQUare:DCYCle")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout for this command (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the set form shared by the int and string Command overloads.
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
        /// Specifies the duty cycle percentage for a square wave.
        /// </summary>
        public virtual void Command(int percent) {
            System.Object[] arguments = new object[] {
                    percent};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the duty cycle percentage for a square wave.
        /// </summary>
        public virtual void Command(string percent) {
            // The string is sent as given through syntax 0, so values not expressible as int can
            // be passed.
            System.Object[] arguments = new object[] {
                    percent};
            System.Object[] results = _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies the duty cycle percentage for a square wave.
        /// </summary>
        public virtual void Query(out int percent) {
            System.Object[] arguments = new object[0];
            System.Object[] results = _behavior.Invoke(1, arguments);
            // The unboxing cast requires a boxed int. A string or double result throws
            // InvalidCastException.
            percent = ((int)(results[0]));
        }
    }
}
