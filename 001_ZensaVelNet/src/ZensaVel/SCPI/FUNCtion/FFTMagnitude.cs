/*
 * Fetches and caches the behavior for SCPI node FUNCtion:FFTMagnitude from the given source during
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTMagnitude {
    
    public class FFTMagnitudeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FFTMagnitudeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The lookup runs only here, so if it is caught on NullReferenceException the
                // field stays null for the object's life.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:FFTMagnitude")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
