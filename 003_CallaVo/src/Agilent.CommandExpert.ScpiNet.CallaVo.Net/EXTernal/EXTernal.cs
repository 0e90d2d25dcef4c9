/*
 * Groups the handlers for the EXTernal subtree into one object. The constructor hands the same
 * ISource to seven child classes, each of which looks up its own node, and read-only properties
 * expose those instances. No child is created lazily, so building this object performs all seven
 * lookups up front.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.BWLimit;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.IMPedance;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.PROBe;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.RANGe;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.UNITs;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.INPut;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class EXTernalClass {
        
        private BWLimitClass _BWLimitField;
        
        private IMPedanceClass _IMPedanceField;
        
        /// <summary>
        /// PROBe, RANGe and UNITs resolve through the LorlaVel imports above, while BWLimit,
        /// IMPedance and INPut resolve through CallaVo imports.
        /// </summary>
        private PROBeClass _PROBeField;

        /// <summary>
        /// PROTection is written with its full name because its namespace is not imported above.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.PROTection.PROTectionClass _PROTectionField;

        private RANGeClass _RANGeField;
        
        private UNITsClass _UNITsField;

        private INPutClass _INPutField;
        
        /// <summary>
        /// Each child does its own lookup. As BWLimit and IMPedance show, a failed lookup leaves
        /// that child without a behavior instead of throwing here.
        /// </summary>
        internal EXTernalClass(ISource rh) {
            this._BWLimitField = new BWLimitClass(rh);
            this._IMPedanceField = new IMPedanceClass(rh);
            this._PROBeField = new PROBeClass(rh);
            this._PROTectionField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.PROTection.PROTectionClass(rh);
            this._RANGeField = new RANGeClass(rh);
            this._UNITsField = new UNITsClass(rh);
            this._INPutField = new INPutClass(rh);
        }
        
        /// <summary>
        /// Returns the instance built in the constructor, so repeated reads share one object and
        /// its timeout settings.
        /// </summary>
        public virtual BWLimitClass BWLimit {
            get {
                return this._BWLimitField;
            }
        }
        
        public virtual IMPedanceClass IMPedance {
            get {
                return this._IMPedanceField;
            }
        }
        
        public virtual PROBeClass PROBe {
            get {
                return this._PROBeField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.PROTection.PROTectionClass PROTection {
            get {
                return this._PROTectionField;
            }
        }

        public virtual RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual UNITsClass UNITs {
            get {
                return this._UNITsField;
            }
        }

        public virtual INPutClass INPut {
            get {
                return this._INPutField;
            }
        }
    }
}
