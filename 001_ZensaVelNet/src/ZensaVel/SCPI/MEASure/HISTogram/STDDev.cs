/*
 * Holds the behavior for SCPI node MEASure:HISTogram:STDDev, looked up once from the source when
 * created.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.HISTogram.STDDev {
    
    public class STDDevClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STDDevClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The lookup runs only in this constructor, so when it is caught on
                // NullReferenceException, _behavior stays null for the object's life.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:HISTogram:STDDev")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
