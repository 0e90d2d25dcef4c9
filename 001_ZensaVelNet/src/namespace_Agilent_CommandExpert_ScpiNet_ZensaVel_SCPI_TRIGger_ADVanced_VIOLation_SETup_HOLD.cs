/*
 * Groups the nodes under TRIGger:ADVanced:VIOLation:SETup:HOLD (CSOurce, DSOurce and TIME) into
 * one object. It holds no behavior, only the three children built from a shared source.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.CSOurce;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.DSOurce;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.TIME;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD {
    
    public class HOLDClass {
        
        private CSOurceClass _CSOurceField;

        private DSOurceClass _DSOurceField;

        private TIMEClass _TIMEField;

        internal HOLDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Each child gets the same rh and is created eagerly here, so the properties below
            // return the same instance on every read.
            this._CSOurceField = new CSOurceClass(rh);
            this._DSOurceField = new DSOurceClass(rh);
            this._TIMEField = new TIMEClass(rh);
        }
        
        public virtual CSOurceClass CSOurce {
            get {
                return this._CSOurceField;
            }
        }
        
        public virtual DSOurceClass DSOurce {
            get {
                return this._DSOurceField;
            }
        }
        
        public virtual TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
