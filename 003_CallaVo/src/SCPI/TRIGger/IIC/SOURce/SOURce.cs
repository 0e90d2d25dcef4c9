/*
 * Resolves the TRIGger:IIC:SOURce node in the source's SCPI tree at construction and stores its
 * behavior resource in a private field.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.SOURce {
    
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // Only a NullReferenceException from a null rh or a missing node is caught,
                // leaving _behavior null. A failed cast still throws.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:IIC:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
