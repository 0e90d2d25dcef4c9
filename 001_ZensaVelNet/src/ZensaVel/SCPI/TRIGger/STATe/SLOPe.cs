/*
 * Looks up the TRIGger:STATe:SLOPe node of the SCPI tree once, at construction, and keeps its
 * Resource as an IBehavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.SLOPe {
    
    public class SLOPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If rh or the returned node is null, the NullReferenceException is swallowed and
                // _behavior stays null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:STATe:SLOPe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
