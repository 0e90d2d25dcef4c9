/*
 * Gathers three LIN search nodes into one object whose constructor builds the ID, MODE and PATTern
 * wrappers from a single instrument source. The properties expose those wrappers without creating
 * new ones, so any state kept inside a wrapper persists across property reads.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN {
    
    /// <summary>
    /// SCPI LIN.
    /// </summary>
    public class LINClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.ID.IDClass _IDField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.PATTern.PATTernClass _PATTernField;
        
        /// <summary>
        /// The source handed in is passed unchanged to every child, so all three resolve against
        /// the same source.
        /// </summary>
        internal LINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._IDField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.ID.IDClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.MODE.MODEClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.PATTern.PATTernClass(rh);
        }
        
        /// <summary>
        /// SCPI LIN.ID.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.ID.IDClass ID {
            get {
                return this._IDField;
            }
        }
        
        /// <summary>
        /// SCPI LIN.MODE.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// SCPI LIN.PATTern.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.PATTern.PATTernClass PATTern {
            // Because each getter is virtual, a subclass can override it to return a different
            // wrapper.
            get {
                return this._PATTernField;
            }
        }
    }
}
