/*
 * Groups the USB trigger settings under one object. The constructor builds the source, speed and
 * trigger wrappers from the same resource handle. The three properties return those same instances
 * on every read. This class holds no behavior of its own and sends nothing to the instrument
 * directly.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB {
    public class USBClass {
        
        private SOURce.SOURceClass _SOURceField;
        
        private SPEed.SPEedClass _SPEedField;
        
        private TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Constructor of USBClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal USBClass(ISource rh) {
            // Each child is given the same rh and resolves its own node or nodes from it. A
            // NullReferenceException during their lookups is caught inside the children, so
            // construction here still completes.
            this._SOURceField = new SOURce.SOURceClass(rh);
            this._SPEedField = new SPEed.SPEedClass(rh);
            this._TRIGgerField = new TRIGger.TRIGgerClass(rh);
        }
        
        /// <summary>
        /// SOURceClass interface
        /// </summary>
        public virtual SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// SPEedClass interface
        /// </summary>
        public virtual SPEed.SPEedClass SPEed {
            get {
                return this._SPEedField;
            }
        }
        
        /// <summary>
        /// TRIGgerClass interface
        /// </summary>
        public virtual TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
}
