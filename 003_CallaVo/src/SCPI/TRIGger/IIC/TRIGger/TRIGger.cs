/*
 * Keeps the behavior resource of the TRIGger:IIC:TRIGger node, which is looked up once in the SCPI
 * tree of the given source.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.TRIGger {
    
    public class TRIGgerClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // When rh or the node is null, the caught NullReferenceException leaves _behavior
                // null and construction still succeeds.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:IIC:TRIGger")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
