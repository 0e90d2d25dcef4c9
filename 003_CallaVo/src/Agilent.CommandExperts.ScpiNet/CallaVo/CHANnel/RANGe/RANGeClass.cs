/*
 * Sets and reads a channel's range as a double through the behavior at CHANnel:RANGe. Command
 * overloads send the channel with either a bare number or a number plus unit string wrapped in a
 * UnitaryValue, all on syntax 0. Query overloads send the channel on syntax 1 and unbox the first
 * result. CommandTimeout and QueryTimeout act on those two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.RANGe {
    
    
    /// <summary>
    /// Provides access to RANGe commands.
    /// </summary>
    public  class RANGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException is caught and dropped, leaving _behavior null, so each
                // later member throws NullReferenceException when used.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:RANGe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0, the entry that all Command overloads invoke.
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
                // Index 1, the entry that both Query overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe &lt;range&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double range) {
            // No units: the double is boxed as it is.
            object[] _args = new object[] {
                    CHANnel_n_,
                    range};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe &lt;range&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double range, string rangeUnits) {
            // One UnitaryValue holds both the number and the units, so two elements are still
            // passed. For example, Command(2u, 0.8, u) sends {2u, UnitaryValue(0.8, u)}.
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe &lt;range&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double range) {
            // Only the channel's boxed type differs; Command(2, 0.8) with an int literal binds
            // here.
            object[] _args = new object[] {
                    CHANnel_n_,
                    range};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe &lt;range&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double range, string rangeUnits) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out double rangeArgument) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // Unboxing succeeds only for a boxed double. Other boxed types throw
            // InvalidCastException, and null throws NullReferenceException.
            rangeArgument = ((double)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:RANGe?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out double rangeArgument) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            rangeArgument = ((double)(_result[0]));
        }
    }
}
