/*
 * Looks up the FUNCtion:ABSolute node under "SCPI" from the source and keeps its resource as this
 * node's behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ABSolute {
    
    public class ABSoluteClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ABSoluteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, _behavior stays null; a Resource of
                // another type still throws InvalidCastException.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:ABSolute")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
