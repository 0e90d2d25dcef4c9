/*
 * Holds the single TYPE child of the MEASure:JITTer:SPECtrum:VERTical node, built from the source
 * in the constructor and returned by the TYPE property.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for MEASure:JITTer:SPECtrum:VERTical
    /// </summary>
    public class VERTicalClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.TYPE.TYPEClass _TYPEField;
        
        internal VERTicalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Built eagerly, so TYPE returns this one instance on every call.
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.TYPE.TYPEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.SPECtrum.VERTical.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }
    }
}
