/*
 * Groups the precision probe nodes: BANDwidth, CALibration, MODE and ZSRC. The constructor creates
 * all four children at once from the same source. Each property returns the instance made there
 * and never creates a new one.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe {

    public class PRECprobeClass {
        
        /// <summary>
        /// Created in the constructor and only read afterwards, as are the other three fields.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.BANDwidth.BANDwidthClass _BANDwidthField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.CALibration.CALibrationClass _CALibrationField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.MODE.MODEClass _MODEField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.ZSRC.ZSRCClass _ZSRCField;

        /// <summary>
        /// The children are built eagerly, so every node lookup happens here rather than on first
        /// property access. For the bandwidth and calibration children, a lookup that throws
        /// NullReferenceException still yields an instance, but with a null behavior.
        /// </summary>
        internal PRECprobeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _BANDwidthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.BANDwidth.BANDwidthClass(rh);
            _CALibrationField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.CALibration.CALibrationClass(rh);
            _MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.MODE.MODEClass(rh);
            _ZSRCField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.ZSRC.ZSRCClass(rh);
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.BANDwidth.BANDwidthClass BANDwidth {
            get {
                return _BANDwidthField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.CALibration.CALibrationClass CALibration {
            get {
                return _CALibrationField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.MODE.MODEClass MODE {
            get {
                return _MODEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.ZSRC.ZSRCClass ZSRC {
            get {
                return _ZSRCField;
            }
        }
    }
}
