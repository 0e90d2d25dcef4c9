/*
 * Pairs the two I2S pattern nodes: FORMat picks the number base and DATA carries the pattern text,
 * and each wrapper resolves its own node from the shared source. Per the DATA remarks, set the
 * base through FORMat before sending DATA so that the string is read in that base.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern {
    
    /// <summary>
    /// SCPI I2S.PATTern.
    /// </summary>
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.FORMat.FORMatClass _FORMatField;
        
        /// <summary>
        /// Both wrappers are created once from the same source and kept for the lifetime of this
        /// object.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.DATA.DATAClass(rh);
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.FORMat.FORMatClass(rh);
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.DATA.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.FORMat.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }
    }
}
