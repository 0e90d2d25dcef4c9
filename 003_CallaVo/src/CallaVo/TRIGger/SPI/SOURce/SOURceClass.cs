/*
 * Groups the three SPI source selectors, for clock, data and frame, under one object. The
 * constructor creates all three children from the same source, and each resolves its own SCPI
 * node. The getters return those stored instances, so repeated reads hand back the same objects.
 */
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce {
    public class SOURceClass {
        
        /// <summary>
        /// This field is set only in the constructor and is never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.CLOCk.CLOCkClass _CLOCkField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.DATA.DATAClass _DATAField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.FRAMe.FRAMeClass _FRAMeField;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built in clock, data, frame order. Each child swallows only
            // NullReferenceException from its own lookup, so any other exception ends construction
            // here and the later children are not created.
            _CLOCkField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.CLOCk.CLOCkClass(rh);
            _DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.DATA.DATAClass(rh);
            _FRAMeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.FRAMe.FRAMeClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.SOURce.FRAMe.FRAMeClass FRAMe {
            get {
                return this._FRAMeField;
            }
        }
    }
}
