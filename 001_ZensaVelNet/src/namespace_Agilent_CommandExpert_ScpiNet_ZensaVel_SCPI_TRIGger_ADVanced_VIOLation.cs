/*
 * Groups the four child nodes under TRIGger:ADVanced:VIOLation (MODE, PWIDth, SETup and
 * TRANsition) into one object with no SCPI behavior of its own. The constructor hands the same
 * source to each child, so all of them resolve their nodes from one place. Each property then
 * returns the instance stored for that child.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.MODE;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.TRANsition;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation {
    
    public class VIOLationClass {
        
        private MODEClass _MODEField;

        private PWIDthClass _PWIDthField;

        private SETupClass _SETupField;

        private TRANsitionClass _TRANsitionField;

        internal VIOLationClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are created eagerly here, in declaration order. A property read never
            // builds a new object, so repeated reads return the same instance.
            this._MODEField = new MODEClass(rh);
            this._PWIDthField = new PWIDthClass(rh);
            this._SETupField = new SETupClass(rh);
            this._TRANsitionField = new TRANsitionClass(rh);
        }
        
        public virtual MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual PWIDthClass PWIDth {
            get {
                return this._PWIDthField;
            }
        }
        
        public virtual SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
        
        public virtual TRANsitionClass TRANsition {
            get {
                return this._TRANsitionField;
            }
        }
    }
}
