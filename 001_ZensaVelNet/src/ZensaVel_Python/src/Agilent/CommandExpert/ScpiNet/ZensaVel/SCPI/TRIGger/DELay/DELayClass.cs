/*
 * Forms the root of the TRIGger:DELay branch and holds one instance of each of its five
 * sub-wrappers: ARM, EDELay, MODE, TDELay and TRIGger. All five receive the same source.
 * Constructing this class therefore cascades through the whole branch, building every nested
 * wrapper and performing each leaf's node lookup before the constructor returns. The accessors
 * return those stored instances and never create new ones.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay {
    public class DELayClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.ARMClass _ARMField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.EDELay.EDELayClass _EDELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass _TDELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Each child gets rh as is. A NullReferenceException from any one leaf lookup is caught
        /// inside that leaf, so construction carries on to the remaining children.
        /// </summary>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._ARMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.ARMClass(rh);
            this._EDELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.EDELay.EDELayClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.MODE.MODEClass(rh);
            this._TDELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass(rh);
        }
        
        /// <summary>
        /// Like the other four accessors, this one is virtual and simply returns the instance built
        /// in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.ARM.ARMClass ARM {
            get {
                return this._ARMField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.EDELay.EDELayClass EDELay {
            get {
                return this._EDELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TDELayClass TDELay {
            get {
                return this._TDELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
}
