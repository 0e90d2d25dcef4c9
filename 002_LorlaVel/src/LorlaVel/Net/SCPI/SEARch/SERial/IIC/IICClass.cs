/*
 * Bundles the I2C search nodes: MODE picks the start, stop or repeated-start condition, PATTern
 * holds the address and data bytes, and QUALifier sets the address bit length. The constructor
 * builds each wrapper once from the one instrument source, and the properties return those same
 * instances.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC {
    
    /// <summary>
    /// SCPI IIC.
    /// </summary>
    public class IICClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.PATTernClass _PATTernField;
        
        /// <summary>
        /// Per its remarks, this node sets the address bit length that the ADDRess value under
        /// PATTern is decoded with.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.QUALifier.QUALifierClass _QUALifierField;
        
        /// <summary>
        /// Each wrapper only looks up its own node here, so the order of these lines sends nothing
        /// to the instrument; commands go out only when a caller invokes them.
        /// </summary>
        internal IICClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.PATTernClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.QUALifier.QUALifierClass(rh);
        }
        
        /// <summary>
        /// SCPI IIC.MODE.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        /// <summary>
        /// SCPI IIC.QUALifier.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }
    }
}
