/*
 * Builds the CHANnel branch of the SCPI command tree. The constructor creates twelve child
 * wrappers at once, handing each the same ISource so that each child can look up its own SCPI
 * node. The read-only properties then return those same instances on every access. Unlike its
 * children, this class holds no behavior of its own and has no timeout properties, so it cannot
 * issue commands itself. It only groups the children.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel {
    /// <summary>
    /// <para>SCPI Name : CHANnel</para>
    /// </summary>
    public class CHANnelClass {

        /// <summary>
        /// Each child field is set once in the constructor and never reassigned, so callers always
        /// get the same object. Timeouts set on a child therefore persist across property reads.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.BWLimit.BWLimitClass _BWLimitField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.COMMonmode.COMMonmodeClass _COMMonmodeField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.DIFFerentialClass _DIFFerentialField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.DISPlayClass _DISPlayField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.INPut.INPutClass _INPutField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.ISIMClass _ISIMField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.LABel.LABelClass _LABelField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.OFFSet.OFFSetClass _OFFSetField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PROBeClass _PROBeField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.RANGe.RANGeClass _RANGeField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.SCALe.SCALeClass _SCALeField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.UNITs.UNITsClass _UNITsField;


		/// <summary>
		/// The children are built eagerly. In the child constructors shown, a
		/// NullReferenceException thrown during node lookup is caught there, so this constructor
		/// still completes and every field is non-null.
		/// </summary>
		internal CHANnelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _BWLimitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.BWLimit.BWLimitClass(rh);
            _COMMonmodeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.COMMonmode.COMMonmodeClass(rh);
            // DIFFerentialClass creates its own SKEW child from the same rh, so building this one
            // field also builds the CHANnel:DIFFerential:SKEW wrapper.
            _DIFFerentialField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.DIFFerentialClass(rh);
            // DISPlayClass creates its own AUTO, OFFSet, RANGe and SCALe children. These are
            // separate types in the CHANnel.DISPlay namespace, not the top-level OFFSet, RANGe and
            // SCALe fields below.
            _DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.DISPlayClass(rh);
            _INPutField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.INPut.INPutClass(rh);
            _ISIMField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.ISIMClass(rh);
            _LABelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.LABel.LABelClass(rh);
            _OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.OFFSet.OFFSetClass(rh);
            _PROBeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PROBeClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.RANGe.RANGeClass(rh);
            _SCALeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.SCALe.SCALeClass(rh);
            _UNITsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.UNITs.UNITsClass(rh);
		}

        /// <summary>
        /// The channel number is not stored here. Each shown child's Command and Query take
        /// CHANnel_N_ as an argument, so one instance serves every channel.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.BWLimit.BWLimitClass BWLimit {
            get { return _BWLimitField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.COMMonmode.COMMonmodeClass COMMonmode {
            get { return _COMMonmodeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DIFFerential.DIFFerentialClass DIFFerential {
            get { return _DIFFerentialField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.DISPlay.DISPlayClass DISPlay {
            get { return _DISPlayField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.INPut.INPutClass INPut {
            get { return _INPutField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.ISIM.ISIMClass ISIM {
            get { return _ISIMField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.LABel.LABelClass LABel {
            get { return _LABelField; }
        }

        /// <summary>
        /// This returns CHANnel.OFFSet.OFFSetClass, which is distinct from DISPlay.OFFSet. Use the
        /// DISPlay property to reach the display-level variant.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.OFFSet.OFFSetClass OFFSet {
            get { return _OFFSetField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PROBeClass PROBe {
            get { return _PROBeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.RANGe.RANGeClass RANGe {
            get { return _RANGeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.SCALe.SCALeClass SCALe {
            get { return _SCALeField; }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.UNITs.UNITsClass UNITs {
            get { return _UNITsField; }
        }

	}

}
