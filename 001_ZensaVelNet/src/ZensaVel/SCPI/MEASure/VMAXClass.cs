/*
 * Wraps the MEASure:VMAX node of the SCPI tree. The constructor resolves its behavior from the
 * source once. Command then sends it with a source argument, and QuerySendValidOn reads back the
 * value and a result state.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VMAX {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class VMAXClass {
        
        private IBehavior _behavior;
        
        internal VMAXClass(ISource rh) {
            // If rh or the returned node is null, the NullReferenceException is swallowed and
            // _behavior stays null, so later calls throw instead.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:VMAX")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the absolute maximum voltage of the source.
        /// </summary>
        public virtual void Command(string source) {
            object[] Parameters = new object[] {source};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the absolute maximum voltage of the source.
        /// </summary>
        public virtual void QuerySendValidOn(string source, out double vmax, out int result_state) {
            object[] Parameters = new object[] {source};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            vmax = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
