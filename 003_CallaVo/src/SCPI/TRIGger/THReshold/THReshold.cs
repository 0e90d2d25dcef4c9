/*
 * Binds the TRIGger:THReshold node to its behavior resource, which the constructor looks up once
 * in the SCPI tree of the source.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.THReshold {
    
    public class THResholdClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal THResholdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // A null rh or node raises NullReferenceException, which is caught so the object
                // still constructs with a null _behavior. Other exceptions escape.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:THReshold")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
