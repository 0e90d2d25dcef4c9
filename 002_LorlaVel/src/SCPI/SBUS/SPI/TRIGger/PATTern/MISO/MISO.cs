/*
 * Groups the DATA and WIDTh wrappers for the trigger-pattern MISO level. The constructor creates
 * both children at once from the same source, so each one resolves its own node at that moment.
 * The two properties hand back those same instances on every call and never create new ones.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO
{
    public class MISOClass
    {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.DATA.DATAClass _DATAField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.WIDTh.WIDThClass _WIDThField;

        internal MISOClass(ISource rh)
        {
            // DATA is built first and then WIDTh. An exception from either child's lookup, other
            // than NullReferenceException, escapes this constructor.
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.DATA.DATAClass(rh);
            this._WIDThField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.WIDTh.WIDThClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.DATA.DATAClass DATA
        {
            get
            {
                return this._DATAField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.WIDTh.WIDThClass WIDTh
        {
            get
            {
                return this._WIDThField;
            }
        }
    }
}
