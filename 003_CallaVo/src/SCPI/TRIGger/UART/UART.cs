/*
 * Looks up the TRIGger:UART node in the source's SCPI tree once, at construction, and keeps its
 * behavior resource.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.UART {
    
    public class UARTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal UARTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                // The catch covers only NullReferenceException, from a null rh or a missing node.
                // In that case _behavior remains null and construction continues.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:UART")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
    }
}
