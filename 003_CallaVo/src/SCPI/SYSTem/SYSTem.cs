/*
 * Builds the SYSTem level of the SCPI command tree. The constructor creates four child nodes from
 * one shared source, and a read-only virtual property exposes each one. The children are made
 * once, at construction, so every read of a property returns the same instance. A child whose
 * constructor throws stops this object from being built.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem {
    #pragma warning disable 1591
    
    public class SYSTemClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.PROTectionClass _PROTectionField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SETup.SETupClass _SETupField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.TIME.TIMEClass _TIMEField;
        
        /// <summary>
        /// Unlike the other three children, this field's type comes from the LorlaVel namespace
        /// rather than CallaVo.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass _ERRorField;
        
        /// <summary>
        /// Every child gets the same rh. There is no null check here, so what happens with a null
        /// rh depends on each child's own constructor.
        /// </summary>
        internal SYSTemClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._PROTectionField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.PROTectionClass(rh);
            this._SETupField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SETup.SETupClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.TIME.TIMEClass(rh);
            this._ERRorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.PROTection.PROTectionClass PROTection {
            get {
                return this._PROTectionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
    }
    #pragma warning restore 1591
}
