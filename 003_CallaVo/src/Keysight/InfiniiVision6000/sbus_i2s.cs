using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S.BASE;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.I2S {
    /// <summary>
    /// Class for I2S nodes.
    /// </summary>
    public class I2SClass {
        /// <summary>
        /// Built once in the constructor, so the getter never returns null.
        /// </summary>
        private BASEClass _BASEField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal I2SClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Lookup failures for the child node are swallowed inside BASEClass.
            _BASEField = new BASEClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual BASEClass BASE {
            get {
                return _BASEField;
            }
        }
    }
}
