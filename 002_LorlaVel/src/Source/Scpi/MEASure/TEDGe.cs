/*
 * Wraps MEASure:TEDGe, which has only a query at syntax 0. The query sends an occurrence number
 * and a source and returns the first result element unboxed as a double. The source may be a
 * string or an optional object, and an omitted source or DBNull.Value both become null; occurrence
 * is always required.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.TEDGe {
    
    
    public class TEDGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TEDGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TEDGe")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The only timeout here, because syntax 0 is the only syntax this wrapper invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Occurrence goes into the first slot as a boxed int. No range check is made, so zero or
        /// negative values reach the behavior unchanged. The result must be a boxed double or the
        /// unbox throws.
        /// </summary>
        public virtual void Query(int occurrence, string source, out double value) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    occurrence,
                    source};
            global::System.Object[] _retVal = this._behavior.Invoke(0, _arguments);
            value = ((double)(_retVal[0]));
        }
        
        /// <summary>
        /// The source may be omitted. Omitted and DBNull.Value both send null in the second slot,
        /// while occurrence is still passed first.
        /// </summary>
        public virtual void Query(int occurrence, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double value) {
            global::System.Object _source = source;
            if ((source == global::System.DBNull.Value)) {
                _source = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    occurrence,
                    _source};
            global::System.Object[] _retVal = this._behavior.Invoke(0, _arguments);
            value = ((double)(_retVal[0]));
        }
    }
}
