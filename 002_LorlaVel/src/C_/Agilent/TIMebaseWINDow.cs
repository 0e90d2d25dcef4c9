/*
 * Groups the three TIMebase:WINDow command wrappers, for position, range and scale, under one
 * object so callers reach them as properties. The class has no SCPI behavior of its own, so it
 * offers no timeout and no query; every instrument call goes through one of its children.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow {
    
    
    /// <summary>
    /// Represents the SCPI command TIMebase:WINDow
    /// </summary>
    public class WINDowClass {
        
        /// <summary>
        /// Each child receives the same source and looks up its own node. A failed lookup leaves
        /// that child without a behavior rather than stopping construction here.
        /// </summary>
        internal WINDowClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _POSitionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.POSition.POSitionClass(rh);
            _RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.RANGe.RANGeClass(rh);
            _SCALeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.SCALe.SCALeClass(rh);
        }

        /// <summary>
        /// Set once in the constructor; the getter below returns this same instance on every read.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.POSition.POSitionClass _POSitionField;
        
        /// <summary>
        /// Accesses the POSition subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.POSition.POSitionClass POSition {
            get {
                return this._POSitionField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.RANGe.RANGeClass _RANGeField;
        
        /// <summary>
        /// Accesses the RANGe subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.SCALe.SCALeClass _SCALeField;
        
        /// <summary>
        /// Accesses the SCALe subsystem
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.WINDow.SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
    }
}
