/*
 * Binds SCPI node MEASure:HISTogram:MODE to the behavior the source provides, fetched in the
 * internal constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MODE {
    
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If rh or the node it returns is null, the catch leaves _behavior at its default
                // null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:MODE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
