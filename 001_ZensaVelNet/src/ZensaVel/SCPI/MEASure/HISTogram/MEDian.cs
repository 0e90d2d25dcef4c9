/*
 * Fetches the behavior bound to SCPI node MEASure:HISTogram:MEDian from the source during
 * construction and keeps it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEDian {
    
    public class MEDianClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MEDianClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path names three colon-separated levels; a null rh or a null node leaves
                // _behavior null through the catch.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:MEDian")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
