/*
 * Builds the pattern-trigger branch from one instrument source. The constructor creates the
 * condition, logic and threshold children once, and every getter returns the instance made there.
 * Condition and logic bind directly to their own SCPI nodes. The threshold child only creates a
 * further level child, which binds to the PATTern:THReshold:LEVel node.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.CONDition;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.LOGic;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold;
    
    
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.CONDition.CONDitionClass _CONDitionField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.LOGic.LOGicClass _LOGicField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.THResholdClass _THResholdField;
        
        /// <summary>
        /// Each child resolves its own node path from rh, so adding a child needs only a field, a
        /// constructor line and a getter.
        /// </summary>
        internal PATTernClass(ISource rh) {
            _CONDitionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.CONDition.CONDitionClass(rh);
            _LOGicField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.LOGic.LOGicClass(rh);
            _THResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.THResholdClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.CONDition.CONDitionClass CONDition {
            get {
                return _CONDitionField;
            }
        }
        
        /// <summary>
        /// LOGic exposes numbered Command1, Command2 and Query3 members, since its node carries
        /// three syntaxes indexed 0 to 2.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.LOGic.LOGicClass LOGic {
            get {
                return _LOGicField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.PATTern.THReshold.THResholdClass THReshold {
            get {
                return _THResholdField;
            }
        }
    }
}
