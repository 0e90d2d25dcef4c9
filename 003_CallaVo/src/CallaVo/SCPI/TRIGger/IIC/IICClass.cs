/*
 * Gathers the PATTern, SOURce and TRIGger wrappers of the IIC trigger node into one object. It
 * constructs all three from the same source, so each one resolves its own nodes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC {
    #pragma warning disable 1591
    
    public class IICClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Children are built in declaration order. The PATTern child builds three more wrappers in
        /// turn, and an exception escaping any child constructor ends this one before the later
        /// children exist.
        /// </summary>
        internal IICClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.PATTernClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.SOURce.SOURceClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.TRIGger.TRIGgerClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, so repeated reads give the same object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
    #pragma warning restore 1591
}
