using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray.COUNt;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.FLEXray {
    /// <summary>
    /// Class for FLEXray nodes.
    /// </summary>
    public class FLEXrayClass {
        /// <summary>
        /// Set once in the constructor and never replaced, so the getter always returns the same
        /// instance.
        /// </summary>
        private COUNtClass _COUNtField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal FLEXrayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null node for a child path is absorbed inside the leaf constructors, so it does
            // not stop construction here.
            _COUNtField = new COUNtClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual COUNtClass COUNt {
            get {
                return _COUNtField;
            }
        }
    }
}
