/*
 * Binds the SCPI node MEASure:HISTogram:M2S to its behavior, fetched once by the internal
 * constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M2S {
    
    public class M2SClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal M2SClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resource is cast to IBehavior; if the lookup dereferences null, the catch leaves
                // the field at null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:M2S")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
