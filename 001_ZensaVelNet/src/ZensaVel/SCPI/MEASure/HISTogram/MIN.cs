/*
 * Holds the behavior for SCPI path MEASure:HISTogram:MIN, resolved once from the source.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.MIN {
    
    public class MINClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Cast and lookup share one try; only NullReferenceException is caught, so an
                // invalid cast still throws.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:MIN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
