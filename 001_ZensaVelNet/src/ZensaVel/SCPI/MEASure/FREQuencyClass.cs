namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FREQuency {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class FREQuencyClass {
        
        private IBehavior _behavior;
        
        internal FREQuencyClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:FREQuency")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the frequency of the first complete cycle of the source, on a rising or falling edge.
        /// </summary>
        public virtual void Command(string source, string direction) {
            object[] Parameters = new object[] {source, direction};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the frequency of the first complete cycle of the source, on a rising or falling edge.
        /// </summary>
        public virtual void QuerySendValidOn(string source, string direction, out double frequency, out int result_state) {
            object[] Parameters = new object[] {source, direction};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            frequency = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
