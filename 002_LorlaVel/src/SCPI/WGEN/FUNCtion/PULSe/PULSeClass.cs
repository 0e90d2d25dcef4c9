/*
 * Groups the WGEN:FUNCtion:PULSe level, which holds no behavior of its own. The constructor only
 * builds the WIDTh child from the given source, and the WIDTh property hands back that single
 * instance on every call.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion:PULSe.
    /// </summary>
    public class PULSeClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.WIDTh.WIDThClass _WIDThField;
        
        internal PULSeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _WIDThField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.WIDTh.WIDThClass(rh);
        }
        
        /// <summary>
        /// Gets the WIDTh node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.PULSe.WIDTh.WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }
    }
}
