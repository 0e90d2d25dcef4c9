/*
 * Resolves the SCPI node FUNCtion:COMMonmode from the source once, in the internal constructor,
 * and stores its behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.COMMonmode {
    
    public class COMMonmodeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COMMonmodeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, so the field ends null on that failure
                // while an InvalidCastException reaches the caller.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:COMMonmode")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
