/*
 * Groups the position, range and scale wrappers for TIMebase:WINDow under one object, like
 * MAINClass but without a delay child. The constructor creates the three children from the same
 * source, and the properties return those same instances on every access.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow
{
    
    
    /// <summary>
    /// Defines the generated WINDow class.
    /// </summary>
    public class WINDowClass
    {

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.POSition.POSitionClass _POSitionField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.RANGe.RANGeClass _RANGeField;

        private global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.SCALe.SCALeClass _SCALeField;
        
        internal WINDowClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // All three children receive the same rh and so share one instrument source; whether a
            // missing node fails here or on first use depends on each child's own constructor.
            _POSitionField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.POSition.POSitionClass(rh);
            _RANGeField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.RANGe.RANGeClass(rh);
            _SCALeField = new global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.SCALe.SCALeClass(rh);
        }

        /// <summary>
        /// Gets the POSition.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.POSition.POSitionClass POSition
        {
            // Returns the instance built in the constructor; the field is never reassigned, so
            // callers may keep the reference.
            get
            {
                return _POSitionField;
            }
        }

        /// <summary>
        /// Gets the RANGe.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.RANGe.RANGeClass RANGe
        {
            get
            {
                return _RANGeField;
            }
        }

        /// <summary>
        /// Gets the SCALe.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.SCALe.SCALeClass SCALe
        {
            get
            {
                return _SCALeField;
            }
        }
    }
}
