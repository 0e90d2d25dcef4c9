/*
 * Resolves the nested SCPI node FUNCtion:VERTical:OFFSet from the source once and holds its
 * behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.OFFSet {
    
    public class OFFSetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The three-level path goes to HierarchyPath as one string; a
                // NullReferenceException from the lookup leaves _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:VERTical:OFFSet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
