/*
 * Stores the behavior that the source resolves for FUNCtion:MULTiply under "SCPI", looked up once
 * when constructed.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MULTiply {
    
    public class MULTiplyClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MULTiplyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from this lookup does not stop construction; it is
                // caught and _behavior remains null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:MULTiply")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
