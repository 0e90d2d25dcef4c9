/*
 * Groups the four nodes under TRIGger:ADVanced:VIOLation:SETup (HOLD, MODE, a nested SETup and
 * SHOLd) behind one object with no behavior of its own. The constructor builds each child from the
 * same source, and the properties return those stored instances.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.MODE;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup {
    
    public class SETupClass {
        
        private HOLDClass _HOLDField;

        private MODEClass _MODEField;

        /// <summary>
        /// This type is written fully qualified because, inside this namespace, the simple name
        /// SETupClass resolves to the enclosing class itself rather than to the nested SETup.SETup
        /// node.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.SETupClass _SETupField;

        private SHOLdClass _SHOLdField;

        internal SETupClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._HOLDField = new HOLDClass(rh);
            this._MODEField = new MODEClass(rh);
            this._SETupField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.SETupClass(rh);
            this._SHOLdField = new SHOLdClass(rh);
        }
        
        public virtual HOLDClass HOLD {
            get {
                return this._HOLDField;
            }
        }
        
        public virtual MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
        
        public virtual SHOLdClass SHOLd {
            get {
                return this._SHOLdField;
            }
        }
    }
}
