/*
 * Resolves the SCPI node MEASure:HISTogram:MAX from the source once and stores its behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MAX {
    
    public class MAXClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MAXClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading Resource throws NullReferenceException, which
                // the empty catch swallows.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:MAX")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
