/*
 * Groups the HISTogram subtree by building one wrapper each for AXIS, MODE, SCALe and WINDow from
 * the same source. Construction fans out: each child resolves its own node path, and SCALe and
 * WINDow in turn build their own children, so one HISTogramClass creates the whole tree at once.
 * The properties only hand back those stored instances, so callers always reach the same objects
 * and any timeout they change persists.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class HISTogramClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.AXIS.AXISClass _AXISField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SCALeClass _SCALeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// A missing node does not stop construction, since each leaf catches
        /// NullReferenceException during lookup; the failure appears later, when that leaf is used.
        /// </summary>
        internal HISTogramClass(ISource rh) {
            _AXISField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.AXIS.AXISClass(rh);
            _MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.MODE.MODEClass(rh);
            _SCALeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SCALeClass(rh);
            _WINDowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.WINDowClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.AXIS.AXISClass AXIS {
            get {
                // Returns the instance made in the constructor; no new lookup takes place.
                return _AXISField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.MODE.MODEClass MODE {
            get {
                return _MODEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.SCALe.SCALeClass SCALe {
            get {
                return _SCALeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.WINDowClass WINDow {
            get {
                return _WINDowField;
            }
        }
    }
}
