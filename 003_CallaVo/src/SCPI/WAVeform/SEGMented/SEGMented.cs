/*
 * Groups the two WAVeform:SEGMented child wrappers, COUNt and TTAG, and has no behavior of its
 * own. The constructor builds both from the same source. The properties return those same
 * instances on every read, so changes such as timeouts stay in place across accesses.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented {
    public class SEGMentedClass {
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.COUNt.COUNtClass _COUNtField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.TTAG.TTAGClass _TTAGField;

        internal SEGMentedClass(ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.COUNt.COUNtClass(rh);
            this._TTAGField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.TTAG.TTAGClass(rh);
        }
        public virtual COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }

        public virtual TTAG.TTAGClass TTAG {
            get {
                return this._TTAGField;
            }
        }
    }
}
