/*
 * Groups the DATA and ID nodes under SBUS:CAN:TRIGger:PATTern. It has no behavior of its own, so
 * it offers no Command, Query or timeouts, and both children are built from the ISource passed to
 * its constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern.DATA;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern.ID;
    
    
    public class PATTernClass {
        
        private DATAClass _DATAField;

        private IDClass _IDField;

        internal PATTernClass(ISource rh) {
            _DATAField = new DATAClass(rh);
            _IDField = new IDClass(rh);
        }

        public virtual DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        public virtual IDClass ID
        {
            get {
                return this._IDField;
            }
        }
    }
}
