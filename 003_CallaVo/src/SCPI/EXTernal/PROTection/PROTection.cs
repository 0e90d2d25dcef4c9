/*
 * Resolves the EXTernal:PROTection node under SCPI when constructed. If that lookup raises a
 * NullReferenceException, _behavior simply stays null; any other exception, such as a bad cast,
 * escapes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.PROTection {
    
    public class PROTectionClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PROTectionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("EXTernal:PROTection")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
