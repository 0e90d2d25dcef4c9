/*
 * Gathers six glitch-search wrappers behind one object and hands each the same source object. From
 * it, the greater-than, less-than, polarity, qualifier and range wrappers each resolve their own
 * node under SEARch:GLITch. The time limits can be written one at a time or as a pair through
 * RANGe.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch {
    
    public class GLITchClass {
        private GREaterthan.GREaterthanClass _GREaterthanField;

        private LESSthan.LESSthanClass _LESSthanField;

        private POLarity.POLarityClass _POLarityField;

        private QUALifier.QUALifierClass _QUALifierField;

        private RANGe.RANGeClass _RANGeField;

        private SOURce.SOURceClass _SOURceField;

        /// <summary>
        /// All six children are built eagerly in this order and never reassigned, so repeated reads
        /// of any getter below return the same wrapper instance.
        /// </summary>
        internal GLITchClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._GREaterthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.GREaterthan.GREaterthanClass(rh);
            this._LESSthanField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.LESSthan.LESSthanClass(rh);
            this._POLarityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.POLarity.POLarityClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.QUALifier.QUALifierClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.RANGe.RANGeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.SOURce.SOURceClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.GREaterthan.GREaterthanClass GREaterthan {
            get {
                return this._GREaterthanField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.LESSthan.LESSthanClass LESSthan {
            get {
                return this._LESSthanField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.POLarity.POLarityClass POLarity {
            get {
                return this._POLarityField;
            }
        }
        
        /// <summary>
        /// QUALifier picks which of the two limits applies, GREaterthan or LESSthan; the limit
        /// values themselves are set through GREaterthan, LESSthan or RANGe.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }
        
        /// <summary>
        /// RANGe takes and returns the less-than time first and the greater-than time second;
        /// swapping the arguments sends each value into the other limit.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
