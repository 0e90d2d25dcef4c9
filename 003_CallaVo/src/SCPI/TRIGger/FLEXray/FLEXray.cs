/*
 * Assembles the TRIGger:FLEXray branch of the SCPI tree from eight child nodes. Each child is
 * built in the constructor from the same source and exposed through a read-only virtual property.
 * Nothing is created lazily: constructing this object constructs every child, so any cost or
 * exception inside a child constructor surfaces here. After construction, reads return the stored
 * instance and never create a new one.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray {
    #pragma warning disable 1591
    
    public class FLEXrayClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.AUTosetup.AUTosetupClass _AUTosetupField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.BAUDrate.BAUDrateClass _BAUDrateField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.CHANnel.CHANnelClass _CHANnelField;
        
        /// <summary>
        /// This is the FLEXray-specific ERRor node, a separate type from the ERRor child that
        /// SYSTem holds.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.ERRorClass _ERRorField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.EVENtClass _EVENtField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.FRAMeClass _FRAMeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// The type of this field is FLEXray's own TRIGger child. It is distinct from the enclosing
        /// TRIGger namespace that contains FLEXray, and full qualification keeps the two apart.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// Each child receives only rh and never a sibling. Reordering these lines therefore
        /// changes no argument passed, though it does change the order in which the child
        /// constructors run.
        /// </summary>
        internal FLEXrayClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._AUTosetupField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.AUTosetup.AUTosetupClass(rh);
            this._BAUDrateField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.BAUDrate.BAUDrateClass(rh);
            this._CHANnelField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.CHANnel.CHANnelClass(rh);
            this._ERRorField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.ERRorClass(rh);
            this._EVENtField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.EVENtClass(rh);
            this._FRAMeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.FRAMeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.SOURce.SOURceClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.TRIGger.TRIGgerClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor. The property is virtual, so a subclass may
        /// override it, but this class never reassigns the field.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.AUTosetup.AUTosetupClass AUTosetup {
            get {
                return this._AUTosetupField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.BAUDrate.BAUDrateClass BAUDrate {
            get {
                return this._BAUDrateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.CHANnel.CHANnelClass CHANnel {
            get {
                return this._CHANnelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.ERRor.ERRorClass ERRor {
            get {
                return this._ERRorField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.EVENt.EVENtClass EVENt {
            get {
                return this._EVENtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.FRAMeClass FRAMe {
            get {
                return this._FRAMeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// This is the TRIGger node one level below TRIGger:FLEXray, reached through the FLEXray
        /// object rather than the top-level grouping.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
    #pragma warning restore 1591
}
