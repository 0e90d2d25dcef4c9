/*
 * Caches the behavior that the source resolves for MEASure:HISTogram:PEAK under "SCPI".
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PEAK {
    
    public class PEAKClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PEAKClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during lookup is swallowed, so construction succeeds
                // with no behavior stored.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:PEAK")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
