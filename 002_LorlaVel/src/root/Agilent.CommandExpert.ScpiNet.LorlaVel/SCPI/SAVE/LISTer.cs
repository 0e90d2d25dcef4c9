/*
 * Groups the single child for SAVE:LISTer:STARt. The constructor builds that child once from the
 * same source, and the STARt property returns that one instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert;
    public class LISTerClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.STARt.STARtClass _STARtField;
        
        internal LISTerClass(ISource rh) {
            this._STARtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.STARt.STARtClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.LISTer.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
    }
}
