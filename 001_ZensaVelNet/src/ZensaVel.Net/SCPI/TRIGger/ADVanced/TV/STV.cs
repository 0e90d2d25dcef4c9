/*
 * Collects the synch-trigger commands under TV:STV. FIELd and LINE set a count as an int or a
 * string and read it back as an int, while SOURce and SPOLarity set and query strings. Each child
 * is built once here from the shared source and looks up its own node under
 * TRIGger:ADVanced:TV:STV, keeping a null behavior if that lookup throws a NullReferenceException.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV {
    public class STVClass {
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.FIELd.FIELdClass _FIELdField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.LINE.LINEClass _LINEField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SOURce.SOURceClass _SOURceField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SPOLarity.SPOLarityClass _SPOLarityField;
        
        internal STVClass(ISource rh) {
            this._FIELdField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.FIELd.FIELdClass(rh);
            this._LINEField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.LINE.LINEClass(rh);
            this._SOURceField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SOURce.SOURceClass(rh);
            this._SPOLarityField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SPOLarity.SPOLarityClass(rh);
        }
        
        /// <summary>
        /// FIELd writes through syntax 0 and reads through syntax 1 of its node. Its query unboxes
        /// the first output with an int cast, so a result that is not a boxed int raises
        /// InvalidCastException.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.FIELd.FIELdClass FIELd {
            get {
                return this._FIELdField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.LINE.LINEClass LINE {
            get {
                return this._LINEField;
            }
        }
        
        /// <summary>
        /// This SOURceClass belongs to the STV namespace; UDTV has a separate type with the same
        /// simple name, so the full global:: path names the intended one.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.STV.SPOLarity.SPOLarityClass SPOLarity {
            get {
                return this._SPOLarityField;
            }
        }
    }
}
