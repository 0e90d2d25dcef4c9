/*
 * Groups the TRIGger:I2S branch of the SCPI command tree. The constructor builds all seven child
 * nodes from one shared source, and each read-only virtual property returns the child stored for
 * it. Because construction is eager, creating an I2SClass also runs every child constructor, and a
 * child that throws aborts the whole object.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S {
    #pragma warning disable 1591
    
    public class I2SClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.PATTernClass _PATTernField;
        
        /// <summary>
        /// This RANGe node belongs to the I2S branch. Its type differs from the
        /// TRIGger:DURation:RANGe class, even though both share the simple name RANGeClass.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RWIDth.RWIDthClass _RWIDthField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// This is I2S's own TRIGger child, a separate type from the top-level TRIGger grouping
        /// that contains I2S.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TRIGger.TRIGgerClass _TRIGgerField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TWIDth.TWIDthClass _TWIDthField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.WSLow.WSLowClass _WSLowField;
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can build the branch.
        /// Each child gets the same rh, with no null check here.
        /// </summary>
        internal I2SClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.PATTernClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RANGe.RANGeClass(rh);
            this._RWIDthField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RWIDth.RWIDthClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.SOURceClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TRIGger.TRIGgerClass(rh);
            this._TWIDthField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TWIDth.TWIDthClass(rh);
            this._WSLowField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.WSLow.WSLowClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        /// <summary>
        /// Returns the I2S-specific RANGe instance. Its type comes from the I2S.RANGe namespace, so
        /// code written against the DURation RANGe class will not accept it.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RWIDth.RWIDthClass RWIDth {
            get {
                return this._RWIDthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.TWIDth.TWIDthClass TWIDth {
            get {
                return this._TWIDthField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.WSLow.WSLowClass WSLow {
            get {
                return this._WSLowField;
            }
        }
    }
    #pragma warning restore 1591
}
