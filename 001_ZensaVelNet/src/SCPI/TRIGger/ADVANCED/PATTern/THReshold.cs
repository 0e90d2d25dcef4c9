/*
 * Holds one level child, built once from the given instrument source and returned by the getter,
 * so callers reach threshold settings as THReshold.LEVel.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.LEVel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class THResholdClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.LEVel.LEVelClass _LEVelField;
        
        /// <summary>
        /// The level child binds to the PATTern:THReshold:LEVel path and is the only member of this
        /// class.
        /// </summary>
        internal THResholdClass(ISource rh) {
            _LEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.LEVel.LEVelClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.LEVel.LEVelClass LEVel {
            get {
                return _LEVelField;
            }
        }
    }
}
