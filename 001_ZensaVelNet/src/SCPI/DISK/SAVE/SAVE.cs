/*
 * Groups the wrappers under DISK:SAVE and holds no behavior of its own, so every call goes through
 * a child. The constructor builds six children from the same source, and each read-only property
 * returns the instance stored at construction. State set on a child therefore stays with that
 * instance for the life of this object.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE {
    public class SAVEClass {
        /// <summary>
        /// Each field is set once in the constructor and never reassigned, so the properties return
        /// stable references.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.IMAGe.IMAGeClass _IMAGeField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.JITTer.JITTerClass _JITTerField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.LISTing.LISTingClass _LISTingField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.MEASurements.MEASurementsClass _MEASurementsField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SETup.SETupClass _SETupField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.WAVeform.WAVeformClass _WAVeformField;
        /// <summary>
        /// All six children get the same source, unchanged, and none of them is given another
        /// child.
        /// </summary>
        internal SAVEClass(ISource rh) {
            _IMAGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.IMAGe.IMAGeClass(rh);
            _JITTerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.JITTer.JITTerClass(rh);
            _LISTingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.LISTing.LISTingClass(rh);
            _MEASurementsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.MEASurements.MEASurementsClass(rh);
            _SETupField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SETup.SETupClass(rh);
            _WAVeformField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.WAVeform.WAVeformClass(rh);
        }
        /// <summary>
        /// Returns the stored child rather than a new one on each read.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.IMAGe.IMAGeClass IMAGe {
            get {
                return _IMAGeField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.JITTer.JITTerClass JITTer {
            get {
                return _JITTerField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.LISTing.LISTingClass LISTing {
            get {
                return _LISTingField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.MEASurements.MEASurementsClass MEASurements {
            get {
                return _MEASurementsField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SETup.SETupClass SETup {
            get {
                return _SETupField;
            }
        }
        /// <summary>
        /// Like the other getters, this returns the instance built at construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.WAVeform.WAVeformClass WAVeform {
            get {
                return _WAVeformField;
            }
        }
    }
}
