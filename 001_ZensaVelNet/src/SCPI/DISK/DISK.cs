/*
 * Groups the DISK subcommand wrappers under one object. The constructor builds each child once
 * from the same source, and each read-only property returns that stored instance. Repeated reads
 * therefore yield the same object, and a timeout set through a child stays set. Each child does
 * its own work with the source, and no child is passed any other child.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK {
    public class DISKClass {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so the matching property always
        /// returns the same reference.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.CDIRectory.CDIRectoryClass _CDIRectoryField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.COPY.COPYClass _COPYField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DELete.DELeteClass _DELeteField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DIRectory.DIRectoryClass _DIRectoryField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.LOAD.LOADClass _LOADField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.MDIRectory.MDIRectoryClass _MDIRectoryField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.PWD.PWDClass _PWDField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SAVEClass _SAVEField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SEGMented.SEGMentedClass _SEGMentedField;
        /// <summary>
        /// CDIRectory, COPY, DELete, LOAD, MDIRectory and PWD each catch a NullReferenceException
        /// from their own lookup. Building this object therefore does not fail because of those
        /// lookups, and a missing node only shows up when that child is first used.
        /// </summary>
        internal DISKClass(ISource rh) {
            _CDIRectoryField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.CDIRectory.CDIRectoryClass(rh);
            _COPYField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.COPY.COPYClass(rh);
            _DELeteField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DELete.DELeteClass(rh);
            // DIRectoryClass ignores the source, so this child does no lookup.
            _DIRectoryField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DIRectory.DIRectoryClass(rh);
            _LOADField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.LOAD.LOADClass(rh);
            _MDIRectoryField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.MDIRectory.MDIRectoryClass(rh);
            _PWDField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.PWD.PWDClass(rh);
            // SAVEClass in turn builds its own children from this same source.
            _SAVEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SAVEClass(rh);
            _SEGMentedField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SEGMented.SEGMentedClass(rh);
        }
        /// <summary>
        /// Returns the instance built at construction, and calls through it reach the
        /// DISK:CDIRectory node.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.CDIRectory.CDIRectoryClass CDIRectory {
            get {
                return _CDIRectoryField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.COPY.COPYClass COPY {
            get {
                return _COPYField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DELete.DELeteClass DELete {
            get {
                return _DELeteField;
            }
        }
        /// <summary>
        /// The returned object has no members to call beyond those every object has.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DIRectory.DIRectoryClass DIRectory {
            get {
                return _DIRectoryField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.LOAD.LOADClass LOAD {
            get {
                return _LOADField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.MDIRectory.MDIRectoryClass MDIRectory {
            get {
                return _MDIRectoryField;
            }
        }
        /// <summary>
        /// Query-only wrapper whose timeout is exposed as QueryTimeout, because it has no Command.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.PWD.PWDClass PWD {
            get {
                return _PWDField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SAVEClass SAVE {
            get {
                return _SAVEField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SEGMented.SEGMentedClass SEGMented {
            get {
                return _SEGMentedField;
            }
        }
    }
}
