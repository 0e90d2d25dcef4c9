/*
 * Binds the SCPI node FUNCtion:SUBTract to its behavior by asking the source once in the internal
 * constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SUBTract {
    
    public class SUBTractClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SUBTractClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A Resource of another type raises InvalidCastException, which is not caught; a
                // NullReferenceException is.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:SUBTract")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
