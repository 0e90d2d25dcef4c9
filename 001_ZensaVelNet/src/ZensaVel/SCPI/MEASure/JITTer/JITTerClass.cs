/*
 * Groups the SPECtrum, STATistics and TRENd child nodes of MEASure:JITTer, each built from the
 * same source in the constructor and handed out through a read-only virtual property. The children
 * are created eagerly, so every getter returns the same instance on each call and does no lookup
 * of its own.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for MEASure:JITTer
    /// </summary>
    public class JITTerClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.SPECtrumClass _SPECtrumField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.STATistics.STATisticsClass _STATisticsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.TRENdClass _TRENdField;
        
        /// <summary>
        /// Passes rh unchanged to each child in turn; if any child constructor throws, no
        /// JITTerClass is produced.
        /// </summary>
        internal JITTerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SPECtrumField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.SPECtrumClass(rh);
            this._STATisticsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.STATistics.STATisticsClass(rh);
            this._TRENdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.TRENdClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.SPECtrumClass SPECtrum {
            get {
                return this._SPECtrumField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.STATistics.STATisticsClass STATistics {
            get {
                return this._STATisticsField;
            }
        }
        
        /// <summary>
        /// Getter only; the field is assigned once in the constructor and never reassigned in this
        /// class.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.TRENdClass TRENd {
            get {
                return this._TRENdField;
            }
        }
    }
}
