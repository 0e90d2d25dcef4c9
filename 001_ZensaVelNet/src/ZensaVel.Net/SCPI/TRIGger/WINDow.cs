/*
 * Groups the four settings under the TRIGger:WINDow node into one object and exposes each through
 * a read-only property. It passes its instrument source to every child, and each child looks up
 * its own node from it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.CONDition;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.SOURce;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.TIME;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.TPOint;
    
    
    public class WINDowClass {
        
        private CONDitionClass _CONDitionField;
        
        private SOURceClass _SOURceField;
        
        private TIMEClass _TIMEField;
        
        private TPOintClass _TPOintField;
        
        /// <summary>
        /// The children are created eagerly in this order. A child whose node cannot be found is
        /// still built, and it fails only when one of its members is used.
        /// </summary>
        internal WINDowClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _CONDitionField = new CONDitionClass(rh);
            _SOURceField = new SOURceClass(rh);
            _TIMEField = new TIMEClass(rh);
            _TPOintField = new TPOintClass(rh);
        }
        
        /// <summary>
        /// Returns the same instance on every get, so timeouts set through it persist.
        /// </summary>
        public virtual CONDitionClass CONDition {
            get {
                return this._CONDitionField;
            }
        }
        
        public virtual SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
        
        public virtual TPOintClass TPOint {
            get {
                return this._TPOintField;
            }
        }
    }
}
