/*
 * Looks up the SCPI node MEASure:HISTogram:HITS from the source and keeps its resource as this
 * node's behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.HITS {
    
    public class HITSClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HITSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // On NullReferenceException the field stays null; any other exception from GetNode
                // or the cast reaches the caller.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:HITS")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
