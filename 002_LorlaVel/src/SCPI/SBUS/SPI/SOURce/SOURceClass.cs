/*
 * Groups the five SBUS:SPI:SOURce sub-node wrappers (CLOCk, DATA, FRAMe, MISO and MOSI) behind one
 * object. The constructor builds all five eagerly, passing the same ISource to each. The read-only
 * properties return those stored instances, so repeated reads yield the same objects. Nothing else
 * is kept in this class.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce.CLOCk;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce.DATA;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce.FRAMe;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce.MISO;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce.MOSI;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce {
    public class SOURceClass {
        
        #pragma warning disable 0108
        private CLOCkClass _CLOCkField;
        
        private DATAClass _DATAField;
        
        private FRAMeClass _FRAMeField;
        
        private MISOClass _MISOField;
        
        private MOSIClass _MOSIField;
        #pragma warning restore 0108

        /// <summary>
        /// CLOCk, DATA and FRAMe each catch a NullReferenceException from their own lookup, so a
        /// node among them that cannot be found does not stop this constructor.
        /// </summary>
        internal SOURceClass(ISource rh) {
            this._CLOCkField = new CLOCkClass(rh);
            this._DATAField = new DATAClass(rh);
            this._FRAMeField = new FRAMeClass(rh);
            this._MISOField = new MISOClass(rh);
            this._MOSIField = new MOSIClass(rh);
        }

        public virtual CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }

        public virtual DATAClass DATA {
            get {
                return this._DATAField;
            }
        }

        public virtual FRAMeClass FRAMe {
            get {
                return this._FRAMeField;
            }
        }

        public virtual MISOClass MISO {
            get {
                return this._MISOField;
            }
        }

        public virtual MOSIClass MOSI {
            get {
                return this._MOSIField;
            }
        }
    }
}
