/*
 * Groups the MISO and MOSI pattern wrappers under the SPI trigger. Building this object builds the
 * whole subtree below it: MISO DATA, MISO WIDTh, MOSI DATA and MOSI WIDTh, each resolving its own
 * node from the same source. The MISO and MOSI properties return the instances created here.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern
{
    public class PATTernClass
    {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.MISOClass _MISOField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.MOSIClass _MOSIField;

        internal PATTernClass(ISource rh)
        {
            // MISO is built before MOSI, so a lookup error in the MISO subtree stops construction
            // before any MOSI lookups run.
            this._MISOField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.MISOClass(rh);
            this._MOSIField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.MOSIClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MISO.MISOClass MISO
        {
            get
            {
                return this._MISOField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.MOSI.MOSIClass MOSI
        {
            get
            {
                return this._MOSIField;
            }
        }
    }
}
