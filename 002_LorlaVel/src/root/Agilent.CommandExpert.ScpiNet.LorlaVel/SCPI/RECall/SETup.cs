/*
 * Groups the single child for RECall:SETup:STARt. The constructor builds that child once from the
 * same source, and the STARt property returns that one instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.SETup {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert;
    public class SETupClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.SETup.STARt.STARtClass _STARtField;
        
        internal SETupClass(ISource rh) {
            this._STARtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.SETup.STARt.STARtClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.SETup.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
    }
}
