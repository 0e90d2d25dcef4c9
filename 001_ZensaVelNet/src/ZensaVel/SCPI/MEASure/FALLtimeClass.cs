namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.FALLtime {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class FALLtimeClass {
        
        private IBehavior _behavior;
        
        internal FALLtimeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:FALLtime")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the fall time of the first displayed falling edge of the source.
        /// </summary>
        public virtual void Command(string source) {
            object[] Parameters = new object[] {source};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the fall time of the first displayed falling edge of the source.
        /// </summary>
        public virtual void QuerySendValidOn(string source, out double falltime, out int result_state) {
            object[] Parameters = new object[] {source};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            falltime = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
