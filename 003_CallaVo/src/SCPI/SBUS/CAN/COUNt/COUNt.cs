/*
 * Counter node under the CAN branch with two children, TOTal and UTILization, both built from the
 * same source when CANClass constructs this node.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt {
    #pragma warning disable 1591
    
    public class COUNtClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.TOTal.TOTalClass _TOTalField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.UTILization.UTILizationClass _UTILizationField;
        
        /// <summary>
        /// The path from the instrument to TOTal runs SCPI, SBUS, CAN, COUNt, TOTal. Every object
        /// on that path was created during the instrument constructor, so walking the property
        /// chain constructs nothing.
        /// </summary>
        internal COUNtClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._TOTalField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.TOTal.TOTalClass(rh);
            this._UTILizationField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.UTILization.UTILizationClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.TOTal.TOTalClass TOTal {
            get {
                return this._TOTalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.UTILization.UTILizationClass UTILization {
            get {
                return this._UTILizationField;
            }
        }
    }
    #pragma warning restore 1591
}
