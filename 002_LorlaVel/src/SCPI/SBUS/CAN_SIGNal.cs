/*
 * Groups the two SBUS:CAN:SIGNal wrappers, BAUDrate and DEFinition. It builds both from the shared
 * ISource and exposes them through read-only properties that always return the same instances.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.SIGNal {
    
    
    public  class SIGNalClass {
        
        private BAUDrate.BAUDrateClass _BAUDrateField;
        
        private DEFinition.DEFinitionClass _DEFinitionField;
        
        /// <summary>
        /// Each child resolves its own node here, during construction.
        /// </summary>
        internal SIGNalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BAUDrateField = new BAUDrate.BAUDrateClass(rh);
            this._DEFinitionField = new DEFinition.DEFinitionClass(rh);
        }
        
        public virtual BAUDrate.BAUDrateClass BAUDrate {
            get {
                return this._BAUDrateField;
            }
        }
        
        public virtual DEFinition.DEFinitionClass DEFinition {
            get {
                return this._DEFinitionField;
            }
        }
    }
}
