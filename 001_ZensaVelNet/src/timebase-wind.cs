/*
 * Groups the four "TIMebase:WINDow" node wrappers behind read-only properties. The constructor
 * creates each wrapper from the same source right away. Every lookup therefore runs once here, and
 * each property returns that same instance for the life of this object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.WINDow {
    public class WINDowClass {
        
        private DELay.DELayClass _DELayField;
        
        private POSition.POSitionClass _POSitionField;
        
        private RANGe.RANGeClass _RANGeField;
        
        private SCALe.SCALeClass _SCALeField;
        
        /// <summary>
        /// A child whose lookup failed is still created, with no behavior. The failure only shows
        /// when one of that child's members is used.
        /// </summary>
        internal WINDowClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._DELayField = new DELay.DELayClass(rh);
            this._POSitionField = new POSition.POSitionClass(rh);
            this._RANGeField = new RANGe.RANGeClass(rh);
            this._SCALeField = new SCALe.SCALeClass(rh);
        }
        
        public virtual DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        public virtual POSition.POSitionClass POSition {
            get {
                return this._POSitionField;
            }
        }
        
        public virtual RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
    }
}
