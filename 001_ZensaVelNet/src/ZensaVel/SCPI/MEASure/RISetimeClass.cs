namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RISetime {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class RISetimeClass {
        
        private IBehavior _behavior;
        
        internal RISetimeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:RISetime")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the rise time of the first displayed rising edge of the source.
        /// </summary>
        public virtual void Command(string source) {
            object[] Parameters = new object[] {source};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the rise time of the first displayed rising edge of the source.
        /// </summary>
        public virtual void QuerySendValidOn(string source, out double risetime, out int result_state) {
            object[] Parameters = new object[] {source};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            risetime = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
