/*
 * Collects the wrappers under HISTogram:WINDow. Four of them take a number, a number with a unit,
 * or a string and return a double; one sets and reads a string; one sends a command with no
 * arguments. The constructor builds all six from the same source, each resolving its own node
 * path, and the properties simply return those stored instances. WINDowClass itself holds no
 * behavior and sends nothing, so every instrument call goes through a child object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class WINDowClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.BLIMit.BLIMitClass _BLIMitField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.DEFault.DEFaultClass _DEFaultField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.LLIMit.LLIMitClass _LLIMitField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.RLIMit.RLIMitClass _RLIMitField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.TLIMit.TLIMitClass _TLIMitField;
        
        /// <summary>
        /// Construction order does not matter: no child reads another, and a missing node leaves
        /// only that child's behavior null instead of stopping the rest.
        /// </summary>
        internal WINDowClass(ISource rh) {
            _BLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.BLIMit.BLIMitClass(rh);
            _DEFaultField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.DEFault.DEFaultClass(rh);
            _LLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.LLIMit.LLIMitClass(rh);
            _RLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.RLIMit.RLIMitClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.SOURce.SOURceClass(rh);
            _TLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.TLIMit.TLIMitClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.BLIMit.BLIMitClass BLIMit {
            get {
                // Each property returns the instance made in the constructor, so a timeout set
                // through it persists for later calls.
                return _BLIMitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.DEFault.DEFaultClass DEFault {
            get {
                return _DEFaultField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.LLIMit.LLIMitClass LLIMit {
            get {
                return _LLIMitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.RLIMit.RLIMitClass RLIMit {
            get {
                return _RLIMitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.SOURce.SOURceClass SOURce {
            get {
                return _SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.TLIMit.TLIMitClass TLIMit {
            get {
                return _TLIMitField;
            }
        }
    }
}
