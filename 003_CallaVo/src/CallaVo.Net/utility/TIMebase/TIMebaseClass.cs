/*
 * Roots the TIMebase branch of the command tree. The constructor builds six children from one
 * source, and each property hands back its child unchanged, so a caller reaches a leaf through
 * cached objects, as in TIMebase.MAIN.SCALe.Command(0.001) or TIMebase.MODE.Query(out mode). MAIN
 * and WINDow are groups that build further leaves, while MODE, REFClock, REFerence and VERNier
 * each wrap one node and invoke syntax 0 for commands and 1 for queries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase
{
    
    
    /// <summary>
    /// Defines the generated TIMebase class.
    /// </summary>
    public class TIMebaseClass
    {

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.MAINClass _MAINField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MODE.MODEClass _MODEField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFClock.REFClockClass _REFClockField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFerence.REFerenceClass _REFerenceField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.VERNier.VERNierClass _VERNierField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.WINDowClass _WINDowField;
        
        internal TIMebaseClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // Construction is eager, so creating this object resolves the leaf nodes beneath it in
            // one pass, with MAIN alone doing four lookups. A NullReferenceException in a lookup
            // by MAIN's children or by MODE, REFClock, REFerence or VERNier is absorbed inside
            // that leaf, so this constructor still completes and only that leaf's members fail
            // later.
            _MAINField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.MAINClass(rh);
            _MODEField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MODE.MODEClass(rh);
            // REFClock and VERNier accept a bool, int or string for the same command syntax, yet
            // their queries read the reply back only as a bool.
            _REFClockField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFClock.REFClockClass(rh);
            _REFerenceField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFerence.REFerenceClass(rh);
            _VERNierField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.VERNier.VERNierClass(rh);
            _WINDowField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.WINDowClass(rh);
        }

        /// <summary>
        /// Gets the MAIN.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.MAINClass MAIN
        {
            get
            {
                return _MAINField;
            }
        }

        /// <summary>
        /// Gets the MODE.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MODE.MODEClass MODE
        {
            get
            {
                return _MODEField;
            }
        }

        /// <summary>
        /// Gets the REFClock.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFClock.REFClockClass REFClock
        {
            get
            {
                return _REFClockField;
            }
        }

        /// <summary>
        /// Gets the REFerence.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.REFerence.REFerenceClass REFerence
        {
            get
            {
                return _REFerenceField;
            }
        }

        /// <summary>
        /// Gets the VERNier.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.VERNier.VERNierClass VERNier
        {
            get
            {
                return _VERNierField;
            }
        }

        /// <summary>
        /// Gets the WINDow.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.WINDowClass WINDow
        {
            get
            {
                return _WINDowField;
            }
        }
    }
}
