/*
 * Groups the nodes under TRIGger:ADVanced:VIOLation:PWIDth (DIRection, POLarity, SOURce and WIDTh)
 * behind one object. The constructor builds each child from a shared source, and the properties
 * return those stored children unchanged.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth.DIRection;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth.POLarity;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth.SOURce;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth.WIDTh;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth {
    
    public class PWIDthClass {
        
        private DIRectionClass _DIRectionField;

        private POLarityClass _POLarityField;

        private SOURceClass _SOURceField;

        private WIDThClass _WIDThField;

        internal PWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // All four children receive the same rh, and each resolves its own path beneath
            // TRIGger:ADVanced:VIOLation:PWIDth. This class keeps no behavior, so it has no
            // timeouts, Command or Query.
            this._DIRectionField = new DIRectionClass(rh);
            this._POLarityField = new POLarityClass(rh);
            this._SOURceField = new SOURceClass(rh);
            this._WIDThField = new WIDThClass(rh);
        }
        
        public virtual DIRectionClass DIRection {
            get {
                return this._DIRectionField;
            }
        }
        
        public virtual POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
        
        public virtual SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }
    }
}
