/*
 * An intermediate group holding only the MARKer:MEASurement:MEASurement leaf, which its
 * constructor creates and a read-only property returns.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement {
    
    public class MEASurementClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurement.MEASurementClass _MEASurementField;
        
        internal MEASurementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The same source is forwarded, and the leaf resolves its own full path from it.
            this._MEASurementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurement.MEASurementClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MEASurement.MEASurement.MEASurementClass MEASurement {
            get {
                return this._MEASurementField;
            }
        }
    }
}
