/*
 * Collects the six groups under TRIGger:ADVanced:COMM behind read-only properties. The constructor
 * builds all six eagerly from one ISource. The leaf classes shown alongside look up their
 * instrument node inside their own constructors, so creating this object performs those lookups up
 * front rather than on first property access. Getters only return the stored instances.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for COMM
    /// </summary>
    public class COMMClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.BWIDth.BWIDthClass _BWIDthField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.ENCode.ENCodeClass _ENCodeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.LEVel.LEVelClass _LEVelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.POLarity.POLarityClass _POLarityField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Order here only decides when each child's lookup runs; the leaf classes shown take
        /// nothing but rh. BWIDth, ENCode, LEVel, PATTern and POLarity swallow
        /// NullReferenceException in their constructors. A missing node there therefore surfaces on
        /// first use of that leaf rather than here.
        /// </summary>
        internal COMMClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BWIDthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.BWIDth.BWIDthClass(rh);
            this._ENCodeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.ENCode.ENCodeClass(rh);
            this._LEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.LEVel.LEVelClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.PATTern.PATTernClass(rh);
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.POLarity.POLarityClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        /// Each property returns the instance made in the constructor. The fields are private and
        /// set only there, so a caller can keep the returned object and it will match later reads.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.BWIDth.BWIDthClass BWIDth {
            get {
                return this._BWIDthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.ENCode.ENCodeClass ENCode {
            get {
                return this._ENCodeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.LEVel.LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.POLarity.POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
