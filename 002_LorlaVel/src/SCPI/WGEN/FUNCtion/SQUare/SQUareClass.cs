/*
 * Groups the WGEN:FUNCtion:SQUare level, which has no behavior of its own. The constructor creates
 * a single DCYCle child from the shared source, and the DCYCle property returns that one instance
 * on every read. That instance is never replaced after construction.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare {
    
    
    /// <summary>
    /// Represents the SCPI command node WGEN:FUNCtion:SQUare.
    /// </summary>
    public class SQUareClass {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.DCYCle.DCYCleClass _DCYCleField;
        
        internal SQUareClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _DCYCleField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.DCYCle.DCYCleClass(rh);
        }
        
        /// <summary>
        /// Gets the DCYCle node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.FUNCtion.SQUare.DCYCle.DCYCleClass DCYCle {
            get {
                return this._DCYCleField;
            }
        }
    }
}
