/*
 * Gathers the user-defined TV trigger settings under TV:UDTV into five children, EDGE, ENUMber,
 * PGTHan, POLarity and SOURce, each created once from the shared source and returned unchanged by
 * its getter. EDGE sends its edge as a string through syntax 0 and reads it back as a string
 * through syntax 1 of the TRIGger:ADVanced:TV:UDTV:EDGE node.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV {
    public class UDTVClass {
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.EDGE.EDGEClass _EDGEField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.ENUMber.ENUMberClass _ENUMberField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.PGTHan.PGTHanClass _PGTHanField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.POLarity.POLarityClass _POLarityField;
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Every child gets the same rh, so all of them resolve their nodes against one model. EDGE
        /// catches a NullReferenceException from its lookup, so a missing node leaves its behavior
        /// null without aborting this constructor.
        /// </summary>
        internal UDTVClass(ISource rh) {
            this._EDGEField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.EDGE.EDGEClass(rh);
            this._ENUMberField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.ENUMber.ENUMberClass(rh);
            this._PGTHanField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.PGTHan.PGTHanClass(rh);
            this._POLarityField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.POLarity.POLarityClass(rh);
            this._SOURceField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.SOURce.SOURceClass(rh);
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.ENUMber.ENUMberClass ENUMber {
            get {
                return this._ENUMberField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.PGTHan.PGTHanClass PGTHan {
            get {
                return this._PGTHanField;
            }
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.POLarity.POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// This SOURceClass is in the UDTV namespace and is not the STV type of the same name. The
        /// global:: prefix resolves the path from the root namespace, so it cannot bind to the
        /// SOURce property or a namespace in scope.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
