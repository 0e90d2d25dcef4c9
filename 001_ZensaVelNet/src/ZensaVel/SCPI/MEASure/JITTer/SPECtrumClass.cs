/*
 * Builds the VERTical and WINDow children of MEASure:JITTer:SPECtrum from one source and hands
 * them out through read-only properties. VERTicalClass creates its TYPE child in its own
 * constructor, so building SPECtrum also builds VERTical:TYPE before WINDow is made.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for MEASure:JITTer:SPECtrum
    /// </summary>
    public class SPECtrumClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.VERTicalClass _VERTicalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.WINDow.WINDowClass _WINDowField;
        
        internal SPECtrumClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The same rh goes to both children, and neither is created lazily; both exist once
            // this constructor returns.
            this._VERTicalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.VERTicalClass(rh);
            this._WINDowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.WINDow.WINDowClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
