/*
 * Builds the whole "TIMebase" wrapper tree from one source and exposes each child through a
 * read-only property. The constructor creates all eight children at once. Two of them, ROLL and
 * WINDow, are groups that create their own wrappers in turn, so every node lookup happens during
 * construction rather than on first property access. Each property returns the instance made in
 * the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase {
    public class TIMebaseClass {
        
        private POSition.POSitionClass _POSitionField;
        
        private RANGe.RANGeClass _RANGeField;
        
        private REFClock.REFClockClass _REFClockField;
        
        private REFerence.REFerenceClass _REFerenceField;
        
        private ROLL.ROLLClass _ROLLField;
        
        private SCALe.SCALeClass _SCALeField;
        
        private VIEW.VIEWClass _VIEWField;
        
        private WINDow.WINDowClass _WINDowField;
        
        /// <summary>
        /// With a non-null source, this constructor leads to eleven GetNode calls. A null source
        /// does not stop construction. Each wrapper's lookup throws NullReferenceException and
        /// swallows it, which leaves every wrapper without a behavior.
        /// </summary>
        internal TIMebaseClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._POSitionField = new POSition.POSitionClass(rh);
            this._RANGeField = new RANGe.RANGeClass(rh);
            this._REFClockField = new REFClock.REFClockClass(rh);
            this._REFerenceField = new REFerence.REFerenceClass(rh);
            // ROLL resolves no node of its own; it only creates its ENABle wrapper.
            this._ROLLField = new ROLL.ROLLClass(rh);
            this._SCALeField = new SCALe.SCALeClass(rh);
            this._VIEWField = new VIEW.VIEWClass(rh);
            // WINDow adds four more lookups, one for each of its children.
            this._WINDowField = new WINDow.WINDowClass(rh);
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
        
        public virtual REFClock.REFClockClass REFClock {
            get {
                return this._REFClockField;
            }
        }
        
        public virtual REFerence.REFerenceClass REFerence {
            get {
                return this._REFerenceField;
            }
        }
        
        public virtual ROLL.ROLLClass ROLL {
            get {
                return this._ROLLField;
            }
        }
        
        public virtual SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
        
        public virtual VIEW.VIEWClass VIEW {
            get {
                return this._VIEWField;
            }
        }
        
        public virtual WINDow.WINDowClass WINDow {
            get {
                return this._WINDowField;
            }
        }
    }
}
