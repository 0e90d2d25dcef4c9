/*
 * Caches the behavior for SCPI path FUNCtion:VERSus, fetched from the source when the object is
 * built.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERSus {
    
    public class VERSusClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VERSusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If rh or the node GetNode returns is null, the dereference throws and the catch
                // leaves _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:VERSus")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
