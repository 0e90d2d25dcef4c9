/*
 * Collects the CLOCk, DATA and WSELect wrappers for the I2S source node so callers can reach each
 * of them through one object. The constructor builds all three from the same source, in that
 * order, and the read-only properties return those instances.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce {
    #pragma warning disable 1591
    
    public class SOURceClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.CLOCk.CLOCkClass _CLOCkField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.WSELect.WSELectClass _WSELectField;
        
        /// <summary>
        /// A child whose lookup throws NullReferenceException is still built, with a null behavior.
        /// This constructor therefore completes, and the failure shows only when that child's
        /// members are called.
        /// </summary>
        internal SOURceClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.CLOCk.CLOCkClass(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.DATA.DATAClass(rh);
            this._WSELectField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.WSELect.WSELectClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        /// <summary>
        /// Each property returns the same instance on every call, and none is reassigned after
        /// construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.SOURce.WSELect.WSELectClass WSELect {
            get {
                return this._WSELectField;
            }
        }
    }
    #pragma warning restore 1591
}
