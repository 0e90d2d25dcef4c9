/*
 * Wraps the query-only MEASure:TEDGe node, which takes an occurrence number and a source and
 * answers with one double. Both Query overloads invoke syntax 0. The second lets the source be
 * omitted or given as DBNull.Value, and either way null is sent in its place.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TEDGe {
    /// <summary>
    /// The SCPI TEDGe command
    /// </summary>
    public class TEDGeClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TEDGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TEDGe")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Index 0 is the query, since this node has no command syntax.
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
        /// query MEASure:TEDGe? 
        /// </summary>
        public virtual void Query(int occurrence, string source, out double value) {
            // The occurrence is boxed as an int and placed first; the order must match the
            // syntax's parameters.
            object[] p = new object[] {
                    occurrence,
                    source};
            object[] r = _behavior.Invoke(0, p);
            // The reply must be a boxed double.
            value = ((double)(r[0]));
        }
        
        /// <summary>
        /// query MEASure:TEDGe? 
        /// </summary>
        public virtual void Query(int occurrence, [System.Runtime.InteropServices.Optional][System.Runtime.InteropServices.DefaultParameterValue(null)] object source, out double value) {
            // Only the source is optional; the occurrence is always sent.
            object sourceLocal=source;
            if ((source == System.DBNull.Value)) {
                sourceLocal = null;
            }
            object[] p = new object[] {
                    occurrence,
                    sourceLocal};
            object[] r = _behavior.Invoke(0, p);
            value = ((double)(r[0]));
        }
        #endregion
    }
}
