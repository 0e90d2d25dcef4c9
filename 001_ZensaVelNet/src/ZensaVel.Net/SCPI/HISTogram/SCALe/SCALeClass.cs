/*
 * Holds the HISTogram:SCALe level, which has no command of its own; it only builds the SIZE
 * wrapper from the given source and returns that same instance from its property.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class SCALeClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SIZE.SIZEClass _SIZEField;
        
        internal SCALeClass(ISource rh) {
            // The lookup for HISTogram:SCALe:SIZE happens here, once.
            _SIZEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SIZE.SIZEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SIZE.SIZEClass SIZE {
            get {
                return _SIZEField;
            }
        }
    }
}
