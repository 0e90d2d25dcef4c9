/*
 * Groups the ADDRess, DAT2 and DATA wrappers of the IIC pattern node, building all three from one
 * source so each can resolve its own node.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern {
    #pragma warning disable 1591
    
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.ADDRess.ADDRessClass _ADDRessField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DAT2.DAT2Class _DAT2Field;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DATA.DATAClass _DATAField;
        
        /// <summary>
        /// Children are built in the order ADDRess, DAT2, DATA. Any exception escaping a child
        /// constructor ends this constructor before the later children are built.
        /// </summary>
        internal PATTernClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ADDRessField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.ADDRess.ADDRessClass(rh);
            this._DAT2Field = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DAT2.DAT2Class(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DATA.DATAClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.ADDRess.ADDRessClass ADDRess {
            get {
                return this._ADDRessField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DAT2.DAT2Class DAT2 {
            get {
                return this._DAT2Field;
            }
        }
        
        /// <summary>
        /// Returns the wrapper built in the constructor, and the reference never changes
        /// afterwards.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
    }
    #pragma warning restore 1591
}
