/*
 * Groups the SPI pattern trigger nodes for data and width into one object. The constructor creates
 * both children from the same source, and each resolves its own SCPI path. The DATA and WIDTh
 * getters return those stored instances unchanged on every call.
 */
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern {
    public class PATTernClass {

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.DATA.DATAClass _DATAField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.WIDTh.WIDThClass _WIDThField;
        
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // DATA is built before WIDTh. A lookup failure other than NullReferenceException in
            // either child stops construction of this object.
            _DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.DATA.DATAClass(rh);
            _WIDThField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.WIDTh.WIDThClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.WIDTh.WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }
    }
}
