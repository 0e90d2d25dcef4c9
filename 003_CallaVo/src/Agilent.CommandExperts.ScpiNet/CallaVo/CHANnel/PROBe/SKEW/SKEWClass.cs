/*
 * Sets and reads a channel's probe skew as a double through the behavior at CHANnel:PROBe:SKEW.
 * Command overloads invoke syntax 0 with the channel and either a bare number or a UnitaryValue
 * that carries the number together with a unit string. Query overloads invoke syntax 1 and unbox
 * the first result as a double. The timeout properties act on those same two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.SKEW {
    
    
    /// <summary>
    /// Provides access to SKEW commands.
    /// </summary>
    public  class SKEWClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SKEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException here is swallowed and leaves _behavior null, which
                // surfaces later as a NullReferenceException in any member.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:SKEW")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the one every Command overload invokes.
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
                // Syntax 1 is the one both Query overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW &lt;skew_value&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double skew_value) {
            // The bare double is boxed as it is, with no unit attached.
            object[] _args = new object[] {
                    CHANnel_n_,
                    skew_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW &lt;skew_value&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double skew_value, string skew_valueUnits) {
            // The value and units are wrapped in one UnitaryValue, so the array still has two
            // elements. For example, Command(1u, 2.5, u) sends {1u, UnitaryValue(2.5, u)}.
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(skew_value, skew_valueUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW &lt;skew_value&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double skew_value) {
            // Identical to the uint form except that the channel is boxed as int; Command(1, 0.0)
            // binds here.
            object[] _args = new object[] {
                    CHANnel_n_,
                    skew_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW &lt;skew_value&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double skew_value, string skew_valueUnits) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(skew_value, skew_valueUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out double skew_value) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // The (double) cast unboxes, so it succeeds only on a boxed double. A boxed int or
            // float throws InvalidCastException, and a null element throws NullReferenceException.
            skew_value = ((double)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:SKEW?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out double skew_value) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            skew_value = ((double)(_result[0]));
        }
    }
}
