/*
 * Holds the behavior for the nested SCPI node FUNCtion:VERTical:RANGe, looked up from the source
 * at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.RANGe {
    
    public class RANGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Null failures during lookup are swallowed, so a null lookup still yields a
                // constructed object with _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:VERTical:RANGe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
