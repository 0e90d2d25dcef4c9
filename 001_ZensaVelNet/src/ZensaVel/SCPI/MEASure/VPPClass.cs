namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VPP {
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class VPPClass {
        
        private IBehavior _behavior;
        
        internal VPPClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MEASure:VPP")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Measures the maximum and minimum voltages of the source and returns their difference.
        /// </summary>
        public virtual void Command(string source) {
            object[] Parameters = new object[] {source};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Measures the maximum and minimum voltages of the source and returns their difference.
        /// </summary>
        public virtual void QuerySendValidOn(string source, out double vpp, out int result_state) {
            object[] Parameters = new object[] {source};
            object[] QueryResult = _behavior.Invoke(2, Parameters);
            vpp = ((double)(QueryResult[0]));
            result_state = ((int)(QueryResult[1]));
        }
    }
}
