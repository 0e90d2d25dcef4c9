/*
 * Builds the SBUS:SPI branch of the command tree, with one wrapper each for BITorder, CLOCk,
 * FRAMing, SOURce, TRIGger and WIDTh, all created in the constructor from the same ISource. SOURce
 * and CLOCk are themselves groupings that create further wrappers, so constructing this object
 * builds the whole SPI subtree in one pass. The properties only return the stored instances.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.BITorder;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.CLOCk;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.FRAMing;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.SOURce;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.WIDTh;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI {
    public class SPIClass {
        
        #pragma warning disable 0108
        private BITorderClass _BITorderField;
        
        private CLOCkClass _CLOCkField;
        
        private FRAMingClass _FRAMingField;
        
        private SOURceClass _SOURceField;
        
        /// <summary>
        /// Written with a qualified name, so the field is bound specifically to the SPI.TRIGger
        /// type.
        /// </summary>
        private ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TRIGgerClass _TRIGgerField;
        
        private WIDThClass _WIDThField;
        #pragma warning restore 0108

        /// <summary>
        /// Construction is eager: every child, and every grandchild under CLOCk and SOURce, is
        /// created here. BITorder, FRAMing, CLOCk's SLOPe and TIMeout, and SOURce's CLOCk, DATA and
        /// FRAMe swallow a NullReferenceException from their own lookup instead of throwing.
        /// </summary>
        internal SPIClass(ISource rh) {
            this._BITorderField = new BITorderClass(rh);
            this._CLOCkField = new CLOCkClass(rh);
            this._FRAMingField = new FRAMingClass(rh);
            this._SOURceField = new SOURceClass(rh);
            this._TRIGgerField = new ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TRIGgerClass(rh);
            this._WIDThField = new WIDThClass(rh);
        }

        public virtual BITorderClass BITorder {
            get {
                return this._BITorderField;
            }
        }

        public virtual CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }

        public virtual FRAMingClass FRAMing {
            get {
                return this._FRAMingField;
            }
        }

        public virtual SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }

        public virtual ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }

        public virtual WIDThClass WIDTh {
            get {
                return this._WIDThField;
            }
        }
    }
}
