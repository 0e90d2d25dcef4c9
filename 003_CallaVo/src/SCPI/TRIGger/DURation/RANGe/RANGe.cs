/*
 * Looks up the behavior resource for TRIGger:DURation:RANGe once, at construction, in the SCPI
 * tree of the given source.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.DURation.RANGe {
    
    public class RANGeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // A null rh or a null node throws NullReferenceException, which is caught and
                // leaves _behavior null. A resource that is not an IBehavior still fails the cast.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DURation:RANGe")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
