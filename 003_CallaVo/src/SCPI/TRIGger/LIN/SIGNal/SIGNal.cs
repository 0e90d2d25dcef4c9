/*
 * Groups the two child wrappers under TRIGger:LIN:SIGNal, building both from the same source in
 * the constructor and exposing them as read-only properties.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal.BAUDrate;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal.DEFinition;
    
    public class SIGNalClass {
        
        private BAUDrateClass _BAUDrateField;
        
        private DEFinitionClass _DEFinitionField;
        
        /// <summary>
        /// Both children are created eagerly, so each property returns the same instance on every
        /// read and never null.
        /// </summary>
        internal SIGNalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BAUDrateField = new BAUDrateClass(rh);
            this._DEFinitionField = new DEFinitionClass(rh);
        }
        
        public virtual BAUDrateClass BAUDrate {
            get {
                return this._BAUDrateField;
            }
        }
        
        public virtual DEFinitionClass DEFinition {
            get {
                return this._DEFinitionField;
            }
        }
    }
}
