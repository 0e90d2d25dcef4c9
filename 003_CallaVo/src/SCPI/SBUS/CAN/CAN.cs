/*
 * Serial-bus CAN node holding a single COUNt child. The child is created from the parent's source
 * when SBUSClass builds this node, and the property returns it unchanged.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN {
    #pragma warning disable 1591
    
    public class CANClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.COUNtClass _COUNtField;
        
        internal CANClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.COUNtClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.CAN.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
    }
    #pragma warning restore 1591
}
