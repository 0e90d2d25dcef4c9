/*
 * Wraps the query-only MEASure:TDELta node. Query sends no arguments through syntax 0, its only
 * syntax, and unboxes the first reply element to double. QueryTimeout reads or writes that
 * syntax's timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TDELta {
    /// <summary>
    /// The SCPI TDELta command
    /// </summary>
    public class TDELtaClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TDELtaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TDELta")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// query MEASure:TDELta?
        /// </summary>
        public virtual void Query(out double value) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(0, p);
            // r[0] must be a boxed double; another type or null throws on unboxing.
            value = ((double)(r[0]));
        }
        #endregion
    }
}
