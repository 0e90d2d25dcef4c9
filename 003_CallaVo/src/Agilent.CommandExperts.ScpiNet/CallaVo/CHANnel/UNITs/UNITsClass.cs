/*
 * Sets and reads a channel's units as text through the behavior at CHANnel:UNITs. Command
 * overloads pair the channel with the units string on syntax 0. Query overloads send the channel
 * alone on syntax 1 and return the first result as a string. The timeout properties read and write
 * those two entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.UNITs {
    
    
    /// <summary>
    /// Provides access to UNITs commands.
    /// </summary>
    public  class UNITsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal UNITsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A caught NullReferenceException leaves _behavior null, and the first member used
                // afterwards throws NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:UNITs")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0, matching the Invoke(0, ...) in Command.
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
                // Index 1, matching the Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:UNITs &lt;units&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string units) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    units};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:UNITs &lt;units&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, string units) {
            // Int-channel twin of the overload above; it invokes the same syntax.
            object[] _args = new object[] {
                    CHANnel_n_,
                    units};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:UNITs?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string units) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // A first result of any other type makes this throw InvalidCastException; a null
            // result becomes null.
            units = ((string)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:UNITs?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string units) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            units = ((string)(_result[0]));
        }
    }
}
