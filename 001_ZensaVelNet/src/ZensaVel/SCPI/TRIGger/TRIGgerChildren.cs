// TRIGger nodes that TRIGgerClass and STATeClass construct; no caller uses their members yet.
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TIMeout {
    
    public class TIMeoutClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMeoutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TIMeout")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.SLOPe {
    
    public class SLOPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:STATe:SLOPe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
