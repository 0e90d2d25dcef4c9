namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe {
    
    
    /// <summary>
    /// Represents the SCPI :STORe command tree
    /// </summary>
    public class STOReClass {
        
        /// <summary>
        /// This node has no behavior of its own: it offers no Command, Query or timeouts, only
        /// child nodes.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.JITTer.JITTerClass _JITTerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.SETup.SETupClass _SETupField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.WAVeform.WAVeformClass _WAVeformField;
        
        /// <summary>
        /// Initializes a new instance of the STOReClass class
        /// </summary>
        /// <param name="rh"></param>
        internal STOReClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Each child resolves its own path from rh. A child whose lookup throws
            // NullReferenceException is still created, with a null behavior.
            _JITTerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.JITTer.JITTerClass(rh);
            _SETupField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.SETup.SETupClass(rh);
            _WAVeformField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.WAVeform.WAVeformClass(rh);
        }

        /// <summary>
        /// Represents the JITTer node of the SCPI STORe tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.JITTer.JITTerClass JITTer {
            get {
                // This returns the instance built in the constructor. It is never replaced, so the
                // reference can be kept.
                return _JITTerField;
            }
        }

        /// <summary>
        /// Represents the SETup node of the SCPI STORe tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.SETup.SETupClass SETup {
            get {
                return _SETupField;
            }
        }

        /// <summary>
        /// Represents the WAVeform node of the SCPI STORe tree
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.WAVeform.WAVeformClass WAVeform {
            get {
                return _WAVeformField;
            }
        }
    }
}
