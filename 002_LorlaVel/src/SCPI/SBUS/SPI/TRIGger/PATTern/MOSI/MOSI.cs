/*
 * Groups the DATA and WIDTh wrappers for the trigger-pattern MOSI level. Both children are
 * constructed immediately from the same source, and each performs its own node lookup. The DATA
 * and WIDTh properties return those stored instances on every call.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI
{
    public class MOSIClass
    {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.DATA.DATAClass _DATAField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.WIDTh.WIDThClass _WIDThField;

        internal MOSIClass(ISource rh)
        {
            // DATA is constructed before WIDTh. Any non-NullReferenceException error from either
            // lookup propagates out of this constructor.
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.DATA.DATAClass(rh);
            this._WIDThField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.WIDTh.WIDThClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.DATA.DATAClass DATA
        {
            get
            {
                return this._DATAField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.WIDTh.WIDThClass WIDTh
        {
            get
            {
                return this._WIDThField;
            }
        }
    }
}
