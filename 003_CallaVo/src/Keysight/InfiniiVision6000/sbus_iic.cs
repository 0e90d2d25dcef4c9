using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.IIC.ASIZe;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.IIC {
    /// <summary>
    /// Class for IIC nodes.
    /// </summary>
    public class IICClass {
        /// <summary>
        /// Built once in the constructor, so ASIZe never returns null.
        /// </summary>
        private ASIZeClass _ASIZeField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal IICClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A child node that cannot be resolved is absorbed inside ASIZeClass rather than here.
            _ASIZeField = new ASIZeClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual ASIZeClass ASIZe {
            get {
                return _ASIZeField;
            }
        }
    }
}
