/*
 * Wraps MEASure:SOURce, which takes and returns a pair of sources. Both Command overloads send two
 * arguments through syntax 0; the second overload lets the second source be omitted or given as
 * DBNull.Value, and either way it is sent as null. Query sends nothing through syntax 1 and splits
 * the reply into two strings.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SOURce {
    /// <summary>
    /// The SCPI SOURce command
    /// </summary>
    public class SOURceClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SOURce")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// command MEASure:SOURce (source1, source2)
        /// </summary>
        public virtual void Command(string source1, string source2) {
            // Both strings go in order. Overload resolution picks this one when both arguments are
            // typed as strings.
            object[] p = new object[] {
                    source1,
                    source2};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:SOURce
        /// </summary>
        public virtual void Command(string source1, object source2=null) {
            // Command("s1") binds here and sends "s1" and null; DBNull.Value is also sent as null.
            object source2Local=source2;
            if ((source2 == System.DBNull.Value)) {
                source2Local = null;
            }
            object[] p = new object[] {
                    source1,
                    source2Local};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:SOURce?
        /// </summary>
        public virtual void Query(out string source1, out string source2) {
            object[] p = new object[0];
            // The reply array must hold at least two elements, or reading r[1] throws
            // IndexOutOfRangeException.
            object[] r = _behavior.Invoke(1, p);
            // Each element must be a string or null for the casts to succeed.
            source1 = ((string)(r[0]));
            source2 = ((string)(r[1]));
        }
        #endregion
    }
}
