/*
 * Caches the behavior for SCPI path MEASure:HISTogram:M1S, obtained from the source when
 * constructed.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.M1S {
    
    public class M1SClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal M1SClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null source or node throws NullReferenceException, which is caught here and
                // leaves _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:M1S")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
