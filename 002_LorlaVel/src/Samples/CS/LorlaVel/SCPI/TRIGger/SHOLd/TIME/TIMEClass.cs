/*
 * Groups the HOLD and SETup wrappers under TRIGger:SHOLd:TIME and passes the source it receives to
 * both. It keeps no behavior of its own.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.HOLD;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.SETup;
    
    
    public class TIMEClass {
        private HOLD.HOLDClass _HOLDField;

        private SETup.SETupClass _SETupField;

        /// <summary>
        /// The children are created eagerly, and any NullReferenceException from their lookups is
        /// absorbed inside each child rather than here.
        /// </summary>
        internal TIMEClass(ISource rh) {
            this._HOLDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.HOLD.HOLDClass(rh);
            this._SETupField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.SETup.SETupClass(rh);
        }

        /// <summary>
        /// Each call returns the same HOLDClass built in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.HOLD.HOLDClass HOLD {
            get {
                return this._HOLDField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
    }
}
