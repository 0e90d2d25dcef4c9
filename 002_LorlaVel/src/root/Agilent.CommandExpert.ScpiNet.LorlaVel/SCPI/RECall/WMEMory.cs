/*
 * Groups the single child for RECall:WMEMory:STARt. The constructor builds that child once from
 * the same source, and the STARt property returns that one instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert;
    public class WMEMoryClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory.STARt.STARtClass _STARtField;
        
        internal WMEMoryClass(ISource rh) {
            this._STARtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory.STARt.STARtClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.WMEMory.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
    }
}
