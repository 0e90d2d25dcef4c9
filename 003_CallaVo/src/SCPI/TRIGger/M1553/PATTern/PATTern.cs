/*
 * Holds the single DATA child for TRIGger:M1553:PATTern, created once from the given source and
 * returned unchanged by the DATA property.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.PATTern {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.PATTern.DATA;
    
    public class PATTernClass {
        
        private DATAClass _DATAField;
        
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DATAField = new DATAClass(rh);
        }
        
        public virtual DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
    }
}
