/*
 * Roots the SPI trigger branch, joining the clock, framing, pattern and source groups into one
 * object. The constructor builds all four at once from one source. The clock, pattern and source
 * groups build their own children in turn, so creating this object resolves every SPI trigger node
 * under it. The getters only return the stored instances.
 */
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI {
    public class SPIClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.CLOCkClass _CLOCkField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.FRAMing.FRAMingClass _FRAMingField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.PATTernClass _PATTernField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.SOURceClass _SOURceField;
        
        internal SPIClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Construction runs in field order: clock, framing, pattern, then source. An exception
            // other than NullReferenceException from any node lookup aborts the rest.
            _CLOCkField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.CLOCkClass(rh);
            _FRAMingField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.FRAMing.FRAMingClass(rh);
            // Like the clock group above, this nested group creates its own children, so one call
            // here triggers several node lookups.
            _PATTernField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.PATTernClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.SOURceClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.FRAMing.FRAMingClass FRAMing {
            get {
                return this._FRAMingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
