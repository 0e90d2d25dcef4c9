/*
 * Wraps the single TIME setting under TRIGger:DELay:TDELay. The TIME object is created here from
 * the given source, and the TIME property returns that same instance on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay {
    /// <summary>
    ///Provides acces to the TDELay component.
    ///</summary>
    public class TDELayClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass _TIMEField;
        
        internal TDELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass(rh);
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
