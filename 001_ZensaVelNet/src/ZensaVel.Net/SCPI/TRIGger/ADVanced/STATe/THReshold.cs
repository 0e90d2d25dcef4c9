/*
 * Exposes the threshold node of the advanced state trigger through a single child, LEVel, which is
 * built once from the parent source and then returned on every access.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold {
    public class THResholdClass {
        
        private global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.LEVel.LEVelClass _LEVelField;
        
        /// <summary>
        /// No lookup happens here; the LEVel child resolves its own node path and keeps a null
        /// behavior if that lookup throws a NullReferenceException.
        /// </summary>
        internal THResholdClass(ISource rh) {
            this._LEVelField = new global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.LEVel.LEVelClass(rh);
        }
        
        public virtual global::Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.THReshold.LEVel.LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }
    }
}
