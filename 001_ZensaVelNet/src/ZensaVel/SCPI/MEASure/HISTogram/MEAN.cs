/*
 * Looks up and caches the behavior for SCPI path MEASure:HISTogram:MEAN when the object is
 * created.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MEAN {
    
    public class MEANClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MEANClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Because the catch is empty, a NullReferenceException leaves the object
                // constructed with _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:MEAN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
