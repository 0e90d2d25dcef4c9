/*
 * Wraps the behavior bound to the SCPI path FUNCtion:DIVide, obtained from the source when the
 * object is created.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIVide {
    
    public class DIVideClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DIVideClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The constructor swallows NullReferenceException, so a null node or source yields
                // an object whose _behavior is null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:DIVide")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
