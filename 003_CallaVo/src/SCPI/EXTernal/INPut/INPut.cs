/*
 * Binds to the EXTernal:INPut node of the SCPI hierarchy at construction. A null reference during
 * the lookup is swallowed and leaves _behavior null, but a failed cast to IBehavior still throws.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.INPut {
    
    public class INPutClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal INPutClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("EXTernal:INPut")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
