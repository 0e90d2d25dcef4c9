/*
 * Groups the four segmented-waveform wrappers under one node, so callers reach them as properties
 * such as SEGMented.COUNt. Each child is built eagerly from the same instrument source and lives
 * as long as this object.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.ALL;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.COUNt;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.TTAG;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.XLISt;
    
    /// <summary>
    /// SEGMented node.
    /// </summary>
    public class SEGMentedClass {
        private ALLClass _ALLField;
        
        private COUNtClass _COUNtField;
        
        private TTAGClass _TTAGField;
        
        private XLIStClass _XLIStField;
        
        /// <summary>
        /// Each child resolves its own node from rh. A child whose lookup fails is still created,
        /// and only its members fail later.
        /// </summary>
        internal SEGMentedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ALLField = new ALLClass(rh);
            _COUNtField = new COUNtClass(rh);
            _TTAGField = new TTAGClass(rh);
            _XLIStField = new XLIStClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, the same one on each call.
        /// </summary>
        public virtual ALLClass ALL {
            get {
                return _ALLField;
            }
        }
        
        public virtual COUNtClass COUNt {
            get {
                return _COUNtField;
            }
        }
        
        public virtual TTAGClass TTAG {
            get {
                return _TTAGField;
            }
        }
        
        public virtual XLIStClass XLISt {
            get {
                return _XLIStField;
            }
        }
    }
}
