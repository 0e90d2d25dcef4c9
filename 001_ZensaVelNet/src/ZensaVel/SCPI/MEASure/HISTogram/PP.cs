/*
 * Resolves SCPI path MEASure:HISTogram:PP from the source at construction and stores the resulting
 * behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.PP {
    
    public class PPClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // An InvalidCastException from this cast is not caught; a NullReferenceException
                // is, leaving _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:PP")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
