/*
 * Groups the add, delete and select head commands under one object. The constructor builds each
 * child eagerly from the same source, so each child resolves its own node at that point. The
 * properties return those same instances on every read.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.ADD;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.DELete;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.SELect;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD {

    public class HEADClass {
        
        /// <summary>
        /// Assigned only in the constructor and never replaced, so repeated reads of ADD yield one
        /// shared object.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.ADD.ADDClass _ADDField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.DELete.DELeteClass _DELeteField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.SELect.SELectClass _SELectField;

        /// <summary>
        /// The three children have no data dependency on one another. Each one takes the same
        /// source and does its own lookup.
        /// </summary>
        internal HEADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _ADDField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.ADD.ADDClass(rh);
            _DELeteField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.DELete.DELeteClass(rh);
            _SELectField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.SELect.SELectClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.ADD.ADDClass ADD {
            get {
                return _ADDField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.DELete.DELeteClass DELete {
            get {
                return _DELeteField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.SELect.SELectClass SELect {
            get {
                return _SELectField;
            }
        }
    }
}
