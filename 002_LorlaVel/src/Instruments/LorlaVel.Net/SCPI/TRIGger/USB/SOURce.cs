/*
 * Groups the two USB trigger source nodes, DMINus and DPLus. Both are built from the given
 * resource handle in the constructor and returned unchanged by the properties. The class sends no
 * commands itself; callers reach Command and Query on each wrapper through these properties.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB.SOURce {
    public class SOURceClass {
        
        private DMINus.DMINusClass _DMINusField;
        
        private DPLus.DPLusClass _DPLusField;
        
        /// <summary>
        /// Constructor of SOURceClass class
        /// </summary>
        /// <param name="rh">resource handle</param>
        internal SOURceClass(ISource rh) {
            // Both wrappers share rh but resolve separate node paths, so one can end up with a
            // null behavior while the other works.
            this._DMINusField = new DMINus.DMINusClass(rh);
            this._DPLusField = new DPLus.DPLusClass(rh);
        }
        
        /// <summary>
        /// DMINusClass interface
        /// </summary>
        public virtual DMINus.DMINusClass DMINus {
            get {
                return this._DMINusField;
            }
        }
        
        /// <summary>
        /// DPLusClass interface
        /// </summary>
        public virtual DPLus.DPLusClass DPLus {
            get {
                return this._DPLusField;
            }
        }
    }
}
