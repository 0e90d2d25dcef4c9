/*
 * Holds the single TIME wrapper under TRIGger:DELay:TDELay. It builds that wrapper from the given
 * source in its constructor and returns the same instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay {
    public class TDELayClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass _TIMEField;
        
        internal TDELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
