/*
 * Groups four child accessors for the MEASure:TIEFilter subtree: STARt, STATe, STOP and TYPE. The
 * constructor creates each child once from the same source. The read-only properties hand out
 * those same instances, so state held by a child, such as timeouts set through it, persists
 * between reads.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter {
    public class TIEFilterClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STARt.STARtClass _STARtField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STATe.STATeClass _STATeField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STOP.STOPClass _STOPField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TYPE.TYPEClass _TYPEField;
        /// <summary>
        /// Each child performs its own node lookup on rh, in the order STARt, STATe, STOP, TYPE. An
        /// exception that escapes any child constructor stops the ones after it from being created.
        /// </summary>
        internal TIEFilterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _STARtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STARt.STARtClass(rh);
            _STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STATe.STATeClass(rh);
            _STOPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STOP.STOPClass(rh);
            _TYPEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TYPE.TYPEClass(rh);
        }
        
        /// <summary>
        /// Returns the field set in the constructor, never a new object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STOP.STOPClass STOP {
            get {
                return this._STOPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
