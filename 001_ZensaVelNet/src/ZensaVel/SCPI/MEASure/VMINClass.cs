/*
 * Exposes the MEASure:VMIN node as two calls that share one IBehavior. Command invokes behavior 0
 * with the source, and QuerySendValidOn invokes behavior 2 and unpacks its result.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMIN {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class VMINClass {
        
        private IBehavior _behavior;
        
        internal VMINClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:VMIN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the absolute minimum voltage of the source.
        /// </summary>
        public virtual void Command(string source) {
            object[] Parameters = new object[] {source};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the absolute minimum voltage of the source.
        /// </summary>
        public virtual void QuerySendValidOn(string source, out double vmin, out int result_state) {
            object[] Parameters = new object[] {source};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            // The result array must hold a boxed double at index 0 and a boxed int at index 1;
            // unboxing any other type throws InvalidCastException.
            vmin = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
