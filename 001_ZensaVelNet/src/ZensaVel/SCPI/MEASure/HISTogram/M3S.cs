/*
 * Holds the behavior that the source returns for SCPI path MEASure:HISTogram:M3S, resolved at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M3S {
    
    public class M3SClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal M3SClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, so a null node yields a null _behavior
                // while other errors propagate.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:M3S")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
