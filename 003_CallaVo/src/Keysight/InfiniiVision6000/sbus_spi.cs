using Keysight.CommandExpert.InstrumentAbstraction;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.BITorder;
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI.WIDTh;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SPI {
    /// <summary>
    /// Class for SPI nodes.
    /// </summary>
    public class SPIClass {
        /// <summary>
        /// Both children are created in the constructor and never replaced, so neither getter
        /// returns null.
        /// </summary>
        private BITorderClass _BITorderField;
        private WIDThClass _WIDThField;
    
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="rh">Resource to use.</param>
        internal SPIClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Each child resolves its own node, so a missing BITorder node does not affect WIDTh.
            _BITorderField = new BITorderClass(rh);
            _WIDThField = new WIDThClass(rh);
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual BITorderClass BITorder {
            get {
                // Returns the constructor's instance, whose behavior may still be null.
                return _BITorderField;
            }
        }
    
        /// <summary>
        /// INSTANCE member.
        /// </summary>
        public virtual WIDThClass WIDTh {
            get {
                return _WIDThField;
            }
        }
    }
}
