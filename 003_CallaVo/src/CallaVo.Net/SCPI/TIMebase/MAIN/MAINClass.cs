/*
 * Groups the four TIMebase:MAIN leaves (position, range, scale and delay) behind one object. The
 * constructor builds each child from the same source, and the read-only properties hand out those
 * same instances, so every access returns one object and a timeout set on it persists.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN
{
    
    
    /// <summary>
    /// Defines the generated MAIN class.
    /// </summary>
    public class MAINClass
    {

        /// <summary>
        /// These fields are assigned only in the constructor and never replaced, so the getters
        /// below need no lazy creation or null check.
        /// </summary>
        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.POSition.POSitionClass _POSitionField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.RANGe.RANGeClass _RANGeField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.SCALe.SCALeClass _SCALeField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.DELay.DELayClass _DELayField;
        
        internal MAINClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // Each child resolves its own node path from rh and catches its own
            // NullReferenceException, so a missing node leaves only that child unusable and does
            // not stop the constructions that follow.
            _POSitionField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.POSition.POSitionClass(rh);
            _RANGeField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.RANGe.RANGeClass(rh);
            _SCALeField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.SCALe.SCALeClass(rh);
            _DELayField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.DELay.DELayClass(rh);
        }

        /// <summary>
        /// Gets the POSition.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.POSition.POSitionClass POSition
        {
            get
            {
                return _POSitionField;
            }
        }

        /// <summary>
        /// Gets the RANGe.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.RANGe.RANGeClass RANGe
        {
            get
            {
                return _RANGeField;
            }
        }

        /// <summary>
        /// Gets the SCALe.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.SCALe.SCALeClass SCALe
        {
            get
            {
                return _SCALeField;
            }
        }

        /// <summary>
        /// Gets the DELay.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.MAIN.DELay.DELayClass DELay
        {
            get
            {
                return _DELayField;
            }
        }
    }
}
