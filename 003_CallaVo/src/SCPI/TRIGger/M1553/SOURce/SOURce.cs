/*
 * Groups the LOWer and UPPer child wrappers under TRIGger:M1553:SOURce; both are created from the
 * same source in the constructor and returned as the same instances on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.SOURce {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.SOURce.LOWer;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.SOURce.UPPer;
    
    public class SOURceClass {
        
        private LOWerClass _LOWerField;
        
        private UPPerClass _UPPerField;
        
        /// <summary>
        /// Each child swallows a NullReferenceException from its own lookup, so one such failure
        /// does not block the other.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._LOWerField = new LOWerClass(rh);
            this._UPPerField = new UPPerClass(rh);
        }
        
        public virtual LOWerClass LOWer {
            get {
                return this._LOWerField;
            }
        }
        
        public virtual UPPerClass UPPer {
            get {
                return this._UPPerField;
            }
        }
    }
}
