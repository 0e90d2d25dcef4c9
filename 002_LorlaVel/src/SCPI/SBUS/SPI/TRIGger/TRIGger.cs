/*
 * Groups the PATTern and TYPE wrappers for the SPI trigger. Its constructor builds both at once
 * from one source, which means five node lookups in total: four under PATTern and one for TYPE.
 * The PATTern and TYPE properties return those stored instances.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger
{
    public class TRIGgerClass
    {
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.PATTernClass _PATTernField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TYPE.TYPEClass _TYPEField;

        internal TRIGgerClass(ISource rh)
        {
            // PATTern is built first, so any exception it throws, other than a
            // NullReferenceException that is caught inside a child, prevents TYPE from being
            // created.
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.PATTernClass(rh);
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TYPE.TYPEClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.PATTern.PATTernClass PATTern
        {
            get
            {
                return this._PATTernField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.TRIGger.TYPE.TYPEClass TYPE
        {
            get
            {
                return this._TYPEField;
            }
        }
    }
}
