using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.M1553.BASE;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.M1553 {
    /// <summary>
    /// Class for M1553 nodes.
    /// </summary>
    public class M1553Class {
        /// <summary>
        /// Set once in the constructor, so the getter never returns null.
        /// </summary>
        private BASEClass _BASEField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal M1553Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A child lookup failure is absorbed inside BASEClass, so construction continues.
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
