/*
 * Sends and reads a probe head type per channel through the behavior found at
 * CHANnel:PROBe:HEAD:TYPE, which HEADClass creates when it is built. Syntax 0 carries the set
 * command with the channel and the parameter text. Syntax 1 carries the query, whose first result
 * is the text read back. The timeout properties adjust those two entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.TYPE {
    
    
    /// <summary>
    /// Provides access to TYPE commands.
    /// </summary>
    public  class TYPEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this throws NullReferenceException, the exception is dropped and _behavior
                // stays null, so every later member throws NullReferenceException on first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:HEAD:TYPE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 matches the Invoke(0, ...) in Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query timeout in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 matches the Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:HEAD:TYPE &lt;head_param&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string head_param) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    head_param};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:HEAD:TYPE &lt;head_param&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, string head_param) {
            // Only the boxed channel type differs from the uint overload; the same syntax is
            // invoked.
            object[] _args = new object[] {
                    CHANnel_n_,
                    head_param};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:HEAD:TYPE?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string head_param) {
            // The query takes the channel as its only argument.
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // A first result that is not a string makes this cast throw InvalidCastException; a
            // null one leaves head_param null.
            head_param = ((string)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:HEAD:TYPE?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string head_param) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            head_param = ((string)(_result[0]));
        }
    }
}
