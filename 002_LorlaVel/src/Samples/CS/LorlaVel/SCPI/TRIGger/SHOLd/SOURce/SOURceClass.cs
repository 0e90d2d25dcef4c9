/*
 * Groups the CLOCk and DATA wrappers under TRIGger:SHOLd:SOURce. This node has no behavior of its
 * own and only hands the shared source down to its two children.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.CLOCk;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.DATA;
    
    
    public class SOURceClass {
        private CLOCk.CLOCkClass _CLOCkField;

        private DATA.DATAClass _DATAField;

        /// <summary>
        /// Both children are built eagerly from the same source. A NullReferenceException in a
        /// child's lookup is absorbed there and only appears when one of that child's members is
        /// used.
        /// </summary>
        internal SOURceClass(ISource rh) {
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.CLOCk.CLOCkClass(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.DATA.DATAClass(rh);
        }

        /// <summary>
        /// Returns the instance created in the constructor on every call.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SOURce.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
    }
}
