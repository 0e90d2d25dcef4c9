/*
 * Groups the two SPI clock trigger nodes, slope and timeout, under one object. The constructor
 * builds both children at once from the same source, and each child resolves its own SCPI path.
 * The getters then return those same stored instances on every read rather than creating new ones.
 */
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk {
    public class CLOCkClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.SLOPe.SLOPeClass _SLOPeField;

        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.TIMeout.TIMeoutClass _TIMeoutField;
        
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built in field order. A child's own lookup absorbs
            // NullReferenceException, but any other exception from it escapes this constructor.
            _SLOPeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.SLOPe.SLOPeClass(rh);
            _TIMeoutField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.TIMeout.TIMeoutClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.CLOCk.TIMeout.TIMeoutClass TIMeout {
            get {
                return this._TIMeoutField;
            }
        }
    }
}
