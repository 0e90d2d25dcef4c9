/*
 * Groups the per-channel SCPI wrappers under one object. The constructor builds fourteen child
 * wrappers from a single ISource, and read-only properties hand back those same instances. A
 * caller reaches a setting through this object, for example CHANnel.OFFSet.Command(1, 0.5).
 * Children shown here, such as OFFSet, then use the behavior they resolved at construction from
 * their own path (such as "CHANnel:OFFSet") under the "SCPI" tree. They invoke syntax 0 for a
 * command and syntax 1 for a query.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel {
    
    /// <summary>
    /// CHANnel
    /// </summary>
    public class CHANnelClass {
        
        /// <summary>
        /// Each field holds the one child created in the constructor, and nothing here reassigns
        /// it. Every property read therefore returns the same object, and a timeout set through
        /// that child is still in effect on later reads.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.BWLimit.BWLimitClass _BWLimitField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.COUPling.COUPlingClass _COUPlingField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.IMPedance.IMPedanceClass _IMPedanceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INVert.INVertClass _INVertField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.LABel.LABelClass _LABelField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.OFFSet.OFFSetClass _OFFSetField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.PROBeClass _PROBeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.PROTectionClass _PROTectionField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.SCALe.SCALeClass _SCALeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.UNITs.UNITsClass _UNITsField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.VERNier.VERNierClass _VERNierField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INPut.INPutClass _INPutField;
        
        /// <summary>
        /// All children receive the same rh, so they share one source. In the children shown, a
        /// NullReferenceException during the node lookup is caught inside their own constructor.
        /// That child is left without a behavior, and this constructor still completes.
        /// </summary>
        internal CHANnelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BWLimitField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.BWLimit.BWLimitClass(rh);
            this._COUPlingField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.COUPling.COUPlingClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.DISPlay.DISPlayClass(rh);
            this._IMPedanceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.IMPedance.IMPedanceClass(rh);
            this._INVertField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INVert.INVertClass(rh);
            this._LABelField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.LABel.LABelClass(rh);
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.OFFSet.OFFSetClass(rh);
            this._PROBeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.PROBeClass(rh);
            this._PROTectionField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.PROTectionClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.RANGe.RANGeClass(rh);
            this._SCALeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.SCALe.SCALeClass(rh);
            this._UNITsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.UNITs.UNITsClass(rh);
            this._VERNierField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.VERNier.VERNierClass(rh);
            this._INPutField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INPut.INPutClass(rh);
        }
        
        /// <summary>
        /// Returns the cached child rather than building a new one. The property is virtual, so a
        /// subclass can hand out a different child.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.BWLimit.BWLimitClass BWLimit {
            get {
                return this._BWLimitField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.COUPling.COUPlingClass COUPling {
            get {
                return this._COUPlingField;
            }
        }
        
        /// <summary>
        /// One object serves every channel, because the channel number travels as the first
        /// argument of each child call. For example, DISPlay.Command(2, true) packs 2 and true into
        /// a two-element array and invokes syntax 0. DISPlay.Query(2, out v) sends only 2 to syntax
        /// 1 and casts the first returned element to bool.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.IMPedance.IMPedanceClass IMPedance {
            get {
                return this._IMPedanceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INVert.INVertClass INVert {
            get {
                return this._INVertField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.LABel.LABelClass LABel {
            get {
                return this._LABelField;
            }
        }
        
        /// <summary>
        /// OFFSet also accepts a unit string. The overload with offsetUnits wraps the number and
        /// the unit in a single UnitaryValue, so the array sent to syntax 0 still has exactly two
        /// elements.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.PROBeClass PROBe {
            get {
                return this._PROBeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.PROTectionClass PROTection {
            get {
                return this._PROTectionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.UNITs.UNITsClass UNITs {
            get {
                return this._UNITsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.VERNier.VERNierClass VERNier {
            get {
                return this._VERNierField;
            }
        }
        
        /// <summary>
        /// INPut is built last in the constructor, but like every other child it is fully assigned
        /// before this object is returned.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.INPut.INPutClass INPut {
            get {
                return this._INPutField;
            }
        }
    }
}
