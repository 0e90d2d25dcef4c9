/*
 * Groups the calibration branch of the command tree. Unlike the BUS wrapper, it has no behavior of
 * its own and only builds eight child wrappers, one per subnode, each from the same source. The
 * children are created once in the constructor and returned by read-only properties, so every
 * access such as CALibrate.DATE returns the same instance. LABel here refers to the
 * CALibrate.LABel class, because only that namespace's LABel is imported.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.DATE;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.LABel;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.OUTPut;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.PROTected;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.STARt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.STATus;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.TEMPerature;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.TIME;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate
{
    /// <summary />
    public class CALibrateClass
    {
        private DATEClass _DATEField;

        private LABelClass _LABelField;

        private OUTPutClass _OUTPutField;

        private PROTectedClass _PROTectedField;

        private STARtClass _STARtField;

        private STATusClass _STATusField;

        private TEMPeratureClass _TEMPeratureField;

        private TIMEClass _TIMEField;

        internal CALibrateClass(ISource rh)
        {
            // DATE, LABel and OUTPut catch a NullReferenceException from their own lookup. A
            // missing node there leaves that child without a behavior instead of stopping
            // construction of the rest.
            _DATEField = new DATEClass(rh);
            _LABelField = new LABelClass(rh);
            _OUTPutField = new OUTPutClass(rh);
            _PROTectedField = new PROTectedClass(rh);
            _STARtField = new STARtClass(rh);
            _STATusField = new STATusClass(rh);
            _TEMPeratureField = new TEMPeratureClass(rh);
            _TIMEField = new TIMEClass(rh);
        }

        /// <summary />
        public virtual DATEClass DATE
        {
            get
            {
                // This returns the instance built in the constructor; no new lookup happens on
                // access.
                return _DATEField;
            }
        }

        /// <summary />
        public virtual LABelClass LABel
        {
            get
            {
                return _LABelField;
            }
        }

        /// <summary />
        public virtual OUTPutClass OUTPut
        {
            get
            {
                return _OUTPutField;
            }
        }

        /// <summary />
        public virtual PROTectedClass PROTected
        {
            get
            {
                return _PROTectedField;
            }
        }

        /// <summary />
        public virtual STARtClass STARt
        {
            get
            {
                return _STARtField;
            }
        }

        /// <summary />
        public virtual STATusClass STATus
        {
            get
            {
                return _STATusField;
            }
        }

        /// <summary />
        public virtual TEMPeratureClass TEMPerature
        {
            get
            {
                return _TEMPeratureField;
            }
        }

        /// <summary />
        public virtual TIMEClass TIME
        {
            get
            {
                return _TIMEField;
            }
        }
    }
}
