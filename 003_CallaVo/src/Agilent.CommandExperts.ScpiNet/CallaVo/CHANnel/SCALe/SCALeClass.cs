/*
 * Sets and reads a channel's scale as a double through the behavior at CHANnel:SCALe. Every
 * Command overload invokes syntax 0 with two elements: the channel, and either a bare double or a
 * UnitaryValue joining the number and its unit string. Both Query overloads invoke syntax 1 and
 * unbox the first result. The timeout properties act on those two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.SCALe {
    
    
    /// <summary>
    /// Provides access to SCALe commands.
    /// </summary>
    public  class SCALeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this throws NullReferenceException, the catch drops it and _behavior stays
                // null; later members then throw NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:SCALe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0, the one the Command overloads invoke.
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
                // Syntax 1, the one the Query overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe &lt;scale&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double scale) {
            // A plain double, boxed with no unit attached.
            object[] _args = new object[] {
                    CHANnel_n_,
                    scale};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe &lt;scale&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double scale, string scaleUnits) {
            // Wrapping the value and units in one UnitaryValue keeps the array at two elements.
            // For example, Command(1u, 0.5, u) sends {1u, UnitaryValue(0.5, u)}.
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(scale, scaleUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe &lt;scale&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double scale) {
            // Same as the uint form except that the channel is boxed as int; Command(1, 0.5) binds
            // here.
            object[] _args = new object[] {
                    CHANnel_n_,
                    scale};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe &lt;scale&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double scale, string scaleUnits) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(scale, scaleUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out double scaleValue) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // The cast unboxes: a boxed double succeeds, any other boxed type throws
            // InvalidCastException, and null throws NullReferenceException.
            scaleValue = ((double)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:SCALe?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out double scaleValue) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            scaleValue = ((double)(_result[0]));
        }
    }
}
