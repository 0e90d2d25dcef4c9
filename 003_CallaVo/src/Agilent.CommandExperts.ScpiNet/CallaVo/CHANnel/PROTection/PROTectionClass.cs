/*
 * Reads a channel's protection state as text through the behavior at CHANnel:PROTection, and
 * exposes the CLEar child built from the same source. The behavior has only a query, so
 * QueryTimeout and Query both use syntax index 0. Clearing goes through the CLEar property, not
 * through this class's behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection {
    
    
    /// <summary>
    /// Provides access to PROTection commands.
    /// </summary>
    public  class PROTectionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.CLEar.CLEarClass _CLEarField;
        
        internal PROTectionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this throws NullReferenceException, the exception is swallowed and _behavior
                // stays null. The CLEar child is still built below and does its own separate
                // lookup.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROTection")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.CLEar.CLEarClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the query timeout in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0, because the query is this node's only syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.CLEar.CLEarClass CLEar {
            // Returns the same instance on every read; it is created once in the constructor.
            get {
                return this._CLEarField;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROTection?; 
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string state) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(0, _args);
            // Throws InvalidCastException if the first result is not a string; a null result
            // passes through as null.
            state = ((string)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROTection?; 
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string state) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(0, _args);
            state = ((string)(_result[0]));
        }
    }
}
