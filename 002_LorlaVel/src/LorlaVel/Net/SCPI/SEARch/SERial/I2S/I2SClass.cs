/*
 * Groups the four I2S search nodes under one object: the constructor builds the audio-channel,
 * mode, pattern and range wrappers from one instrument source, and each property hands back the
 * instance made there. Each wrapper looks up its own node on that source, so they share the source
 * but hold no state in common. Choosing a mode through MODE decides which of the PATTern, RANGe or
 * AUDio settings the instrument uses, as the MODE remarks describe.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S {
    
    /// <summary>
    /// SCPI I2S.
    /// </summary>
    public class I2SClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.AUDio.AUDioClass _AUDioField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// Children are built once, here, and never replaced, so callers may keep the returned
        /// references.
        /// </summary>
        internal I2SClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._AUDioField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.AUDio.AUDioClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.PATTernClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.RANGe.RANGeClass(rh);
        }
        
        /// <summary>
        /// SCPI I2S.AUDio.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.AUDio.AUDioClass AUDio {
            // Returns the wrapper stored by the constructor; because the property is virtual, a
            // subclass can return its own node object instead.
            get {
                return this._AUDioField;
            }
        }
        
        /// <summary>
        /// SCPI I2S.MODE.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        /// <summary>
        /// SCPI I2S.RANGe.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
    }
}
