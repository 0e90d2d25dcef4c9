/*
 * Looks up the TRIGger:TIMeout node once, at construction, and keeps its Resource as an IBehavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TIMeout {
    
    public class TIMeoutClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMeoutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null rh or node raises NullReferenceException, which is swallowed and leaves
            // _behavior null; an InvalidCastException from the cast is not caught and leaves the
            // constructor.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TIMeout")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
