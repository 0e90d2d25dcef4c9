namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class SIGNalClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.BAUDrate.BAUDrateClass _BAUDrateField;
        
        internal SIGNalClass(ISource rh) {
            this._BAUDrateField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.BAUDrate.BAUDrateClass(rh);
        }
        
        // 1 = Node BAUDrate
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.BAUDrate.BAUDrateClass BAUDrate {
            get {
                return this._BAUDrateField;
            }
        }
    }
}
