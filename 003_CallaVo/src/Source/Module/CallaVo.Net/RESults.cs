/*
 * Wraps the query-only MEASure:RESults node. Query sends no arguments and returns the first reply
 * element as a string. Because there is no command syntax, the query is syntax 0, which is also
 * the one QueryTimeout controls.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.RESults {
    /// <summary>
    /// The SCPI RESults command
    /// </summary>
    public class RESultsClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESultsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RESults")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Index 0 here, unlike classes that have both a command and a query, because the query is
        /// this node's only syntax.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// query MEASure:RESults?
        /// </summary>
        public virtual void Query(out string results) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(0, p);
            // Only r[0] is read, and it must be a string or null.
            results = ((string)(r[0]));
        }
        #endregion
    }
}
