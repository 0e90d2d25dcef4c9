/*
 * Reads a channel's probe identification text through the behavior at CHANnel:PROBe:ID. That
 * behavior has only a query, so its single syntax sits at index 0. Both QueryTimeout and Query
 * therefore use index 0 rather than 1.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.ID {
    
    
    /// <summary>
    /// Provides access to ID commands.
    /// </summary>
    public  class IDClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A swallowed NullReferenceException leaves _behavior null, and Query and
                // QueryTimeout then throw NullReferenceException on first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:ID")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the query timeout in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 here, because no command syntax comes before the query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:ID?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out string probeId) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(0, _args);
            // Throws InvalidCastException if the first result is not a string.
            probeId = ((string)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe:ID?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out string probeId) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(0, _args);
            probeId = ((string)(_result[0]));
        }
    }
}
