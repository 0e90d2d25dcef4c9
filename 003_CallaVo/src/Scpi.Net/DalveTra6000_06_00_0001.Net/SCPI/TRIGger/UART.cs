namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.UART {
    
    public class UARTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal UARTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:UART")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
        
        public virtual void Command(string value) {
            object[] interalParams = new object[] {
                    value};
            object[] outputValues = this._behavior.Invoke(0, interalParams);
        }
        
        public virtual void Query(out string value) {
            object[] interalParams = new object[] {
                    };
            object[] outputValues = this._behavior.Invoke(1, interalParams);
            value = ((string)(outputValues[0]));
        }
    }
}
