/*
 * Sets and reads a channel's probe signal type as text through the behavior at
 * CHANnel:PROBe:STYPe, which PROBeClass builds. Syntax 0 takes the channel and the text for the
 * set command. Syntax 1 takes the channel alone and returns the text as the first element of its
 * result array. The timeout properties read and write the Timeout of those two entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.STYPe {
    
    
    /// <summary>
    /// Provides access to STYPe commands.
    /// </summary>
    public  class STYPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STYPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the catch ignores it and _behavior
                // stays null until a member dereferences it and throws.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:STYPe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Pairs with the Invoke(0, ...) in Command.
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
                // Pairs with the Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:STYPe &lt;signal_type&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string signal_type) {
            // The channel goes first and the signal type second.
            object[] _args = new object[] {
                    CHANnel_n_,
                    signal_type};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:STYPe &lt;signal_type&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, string signal_type) {
            // Int counterpart of the uint overload; it invokes the same syntax.
            object[] _args = new object[] {
                    CHANnel_n_,
                    signal_type};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:STYPe?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string signal_type) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // Throws InvalidCastException if the first result is not a string; a null result
            // passes through as null.
            signal_type = ((string)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:STYPe?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string signal_type) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            signal_type = ((string)(_result[0]));
        }
    }
}
