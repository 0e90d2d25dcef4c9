/*
 * Intermediate node of the command tree holding one child, TIME, which is built at construction
 * from its parent's source and exposed read-only; the node issues no commands itself.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate {
    #pragma warning disable 1591
    
    public class CALibrateClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.TIME.TIMEClass _TIMEField;
        
        internal CALibrateClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.TIME.TIMEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
    #pragma warning restore 1591
}
