using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN.PARity;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.LIN {
    /// <summary>
    /// Class for LIN nodes.
    /// </summary>
    public class LINClass {
        /// <summary>
        /// Built once in the constructor, so the getter always returns this instance.
        /// </summary>
        private PARityClass _PARityField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal LINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A node that cannot be resolved is absorbed inside PARityClass.
            _PARityField = new PARityClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual PARityClass PARity {
            get {
                return _PARityField;
            }
        }
    }
}
