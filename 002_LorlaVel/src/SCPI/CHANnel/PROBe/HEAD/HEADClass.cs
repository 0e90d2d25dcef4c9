/*
 * Groups the probe head settings: the constructor builds one child for the TYPE node from the same
 * source, and the property hands back that single instance.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD {
    
    public class HEADClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass _TYPEField;
        
        internal HEADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // HEAD looks up no behavior of its own, so every call goes through this child.
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass(rh);
        }
        
        /// <summary>
        /// Node sub-section.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.HEAD.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
