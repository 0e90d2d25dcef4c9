/*
 * Groups the DATA and FORMat wrappers of the I2S pattern node under one object, building each from
 * the same source in its constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern {
    #pragma warning disable 1591
    
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.FORMat.FORMatClass _FORMatField;
        
        /// <summary>
        /// Each child resolves its own node. A NullReferenceException in a child's lookup leaves
        /// that child with a null behavior but does not stop this constructor.
        /// </summary>
        internal PATTernClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.DATA.DATAClass(rh);
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.FORMat.FORMatClass(rh);
        }
        
        /// <summary>
        /// Returns the instance built in the constructor every time.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.PATTern.FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }
    }
    #pragma warning restore 1591
}
