/*
 * Fetches and keeps the behavior resource of the TRIGger:IIC:PATTern:DATA node, resolved once
 * through the source's SCPI hierarchy.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DATA {
    
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // A null Resource casts to null without error. A null rh or node throws
                // NullReferenceException, which is caught, so in both cases _behavior ends up
                // null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:IIC:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
