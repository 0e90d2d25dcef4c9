/*
 * Groups the seven command subtrees under TRIGger:ADVanced into one object, so callers reach them
 * by chained properties such as ADVanced.COMM.BWIDth. The constructor builds every child at once
 * from the same ISource. Each getter hands back that stored instance, so repeated reads of a
 * property return the same object and no lookup happens on access. Nothing here talks to the
 * instrument; all sending and reading happens in the leaf classes further down.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for ADVanced
    /// </summary>
    public class ADVancedClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.COMMClass _COMMField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.STATeClass _STATeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.TVClass _TVField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.VIOLationClass _VIOLationField;
        
        /// <summary>
        /// Internal, so only code in this assembly can build the branch; TRIGgerClass does so in
        /// its constructor. Children are created in field order, COMM first, and all receive rh, so
        /// every node under this branch resolves against the same source. Any exception a child
        /// constructor lets through aborts this constructor, and with it the TRIGger object that is
        /// creating it.
        /// </summary>
        internal ADVancedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COMMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.COMMClass(rh);
            this._DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.DELayClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.PATTernClass(rh);
            this._STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.STATeClass(rh);
            this._TVField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.TVClass(rh);
            this._VIOLationField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.VIOLationClass(rh);
        }
        
        /// <summary>
        /// Returns the COMM subtree built in the constructor. The field is private and set only
        /// there, so the reference stays the same for the object's life.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.COMM.COMMClass COMM {
            get {
                return this._COMMField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.TVClass TV {
            get {
                return this._TVField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.VIOLationClass VIOLation {
            get {
                return this._VIOLationField;
            }
        }
    }
}
