/*
 * Holds the behavior resource for the TRIGger:IIC:PATTern:DAT2 node, fetched once from the SCPI
 * tree of the source during construction.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DAT2 {
    
    public class DAT2Class {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DAT2Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // If rh or the returned node is null, the NullReferenceException is swallowed and
                // _behavior stays null. Other exceptions propagate to the caller.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:IIC:PATTern:DAT2")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
