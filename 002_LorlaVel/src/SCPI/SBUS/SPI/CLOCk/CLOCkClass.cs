/*
 * Groups the SBUS:SPI:CLOCk SLOPe and TIMeout wrappers under one object. The constructor builds
 * both from the same ISource. The properties hand out those single instances, so repeated reads
 * return the same objects and share their timeout settings.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.CLOCk.SLOPe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.CLOCk.TIMeout;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.CLOCk {
    public class CLOCkClass {
        
        #pragma warning disable 0108
        private SLOPeClass _SLOPeField;
        
        private TIMeoutClass _TIMeoutField;
        #pragma warning restore 0108

        internal CLOCkClass(ISource rh) {
            this._SLOPeField = new SLOPeClass(rh);
            this._TIMeoutField = new TIMeoutClass(rh);
        }

        public virtual SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }

        public virtual TIMeoutClass TIMeout {
            get {
                return this._TIMeoutField;
            }
        }
    }
}
