/*
 * Groups the COLumn and ROW wrappers under DISPlay:STATus. The constructor builds both from the
 * same source, and the read-only properties return those instances, so callers reach
 * DISPlay:STATus:COLumn as STATus.COLumn.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus {
    public class STATusClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.COLumn.COLumnClass _COLumnField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.ROW.ROWClass _ROWField;
        
        /// <summary>
        /// Holds no behavior of its own. A NullReferenceException in either child's lookup is
        /// caught inside that child, so this constructor still completes.
        /// </summary>
        internal STATusClass(ISource rh) {
            this._COLumnField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.COLumn.COLumnClass(rh);
            this._ROWField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.ROW.ROWClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.COLumn.COLumnClass COLumn {
            get {
                return this._COLumnField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.ROW.ROWClass ROW {
            get {
                return this._ROWField;
            }
        }
    }
}
