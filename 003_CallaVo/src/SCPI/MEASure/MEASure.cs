/*
 * Measurement branch of the command tree. It combines ten children from this instrument's own
 * namespace with seven from the LorlaVel namespace. The constructor creates all seventeen at once
 * from the source handed down by SCPIClass. Each property returns the instance created there, so a
 * caller reaching a measurement through SCPI.MEASure gets the same object for the life of the
 * instrument wrapper. No commands are sent from this class; it only routes access.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure {
    #pragma warning disable 1591
    
    public class MEASureClass {
        
        /// <summary>
        /// The first ten fields are CallaVo types and the remaining seven are LorlaVel types.
        /// Because each field is fully qualified, the namespace in its declaration decides which
        /// implementation callers get.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DEFine.DEFineClass _DEFineField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.RESults.RESultsClass _RESultsField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SHOW.SHOWClass _SHOWField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.STATisticsClass _STATisticsField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TDELta.TDELtaClass _TDELtaField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TEDGe.TEDGeClass _TEDGeField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.THResholds.THResholdsClass _THResholdsField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TSTArt.TSTArtClass _TSTArtField;
        
        /// <summary>
        /// From here on the children come from the LorlaVel namespace, so changing CLEar through
        /// VPP means changing types defined outside this instrument's own namespace.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass _CLEarField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass _FALLtimeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass _FREQuencyField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass _RISetimeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass _VMAXField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass _VMINField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass _VPPField;
        
        /// <summary>
        /// All children receive the same rh reference, so every measurement node works against the
        /// one source the instrument wrapper connected. An exception from any child constructor
        /// leaves this object unbuilt and propagates up through SCPIClass to the instrument
        /// constructor.
        /// </summary>
        internal MEASureClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The CallaVo children are created first, in field order from DEFine to TSTArt.
            this._DEFineField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DEFine.DEFineClass(rh);
            this._DELayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DELay.DELayClass(rh);
            this._RESultsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.RESults.RESultsClass(rh);
            this._SHOWField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SHOW.SHOWClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SOURce.SOURceClass(rh);
            this._STATisticsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.STATisticsClass(rh);
            this._TDELtaField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TDELta.TDELtaClass(rh);
            this._TEDGeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TEDGe.TEDGeClass(rh);
            this._THResholdsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.THResholds.THResholdsClass(rh);
            this._TSTArtField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TSTArt.TSTArtClass(rh);
            // The LorlaVel children follow. Each is handed only rh, never a sibling, so no child
            // receives a reference to another child.
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass(rh);
            this._FALLtimeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass(rh);
            this._FREQuencyField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass(rh);
            this._RISetimeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass(rh);
            this._VMAXField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass(rh);
            this._VMINField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass(rh);
            this._VPPField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass(rh);
        }
        
        /// <summary>
        /// These are read-only virtual accessors. Each returns the field assigned in the
        /// constructor rather than a new instance, and a subclass may override them.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DEFine.DEFineClass DEFine {
            get {
                return this._DEFineField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.DELay.DELayClass DELay {
            get {
                return this._DELayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.RESults.RESultsClass RESults {
            get {
                return this._RESultsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SHOW.SHOWClass SHOW {
            get {
                return this._SHOWField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.STATisticsClass STATistics {
            get {
                return this._STATisticsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TDELta.TDELtaClass TDELta {
            get {
                return this._TDELtaField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TEDGe.TEDGeClass TEDGe {
            get {
                return this._TEDGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.THResholds.THResholdsClass THResholds {
            get {
                return this._THResholdsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TSTArt.TSTArtClass TSTArt {
            get {
                return this._TSTArtField;
            }
        }
        
        /// <summary>
        /// Returns the LorlaVel type, so code written against this property sees what that type
        /// offers, not a CallaVo variant.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.CLEar.CLEarClass CLEar {
            get {
                return this._CLEarField;
            }
        }
        
        /// <summary>
        /// The LorlaVel FALLtime type is distinct from the ZensaVel FALLtimeClass elsewhere in this
        /// document despite the shared name, so an instance of the ZensaVel class cannot be
        /// returned here.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FALLtime.FALLtimeClass FALLtime {
            get {
                return this._FALLtimeField;
            }
        }
        
        /// <summary>
        /// FREQuency, like FALLtime, RISetime and VPP, is the LorlaVel type and not the same-named
        /// ZensaVel class shown earlier.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.FREQuency.FREQuencyClass FREQuency {
            get {
                return this._FREQuencyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.RISetime.RISetimeClass RISetime {
            get {
                return this._RISetimeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMAX.VMAXClass VMAX {
            get {
                return this._VMAXField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN.VMINClass VMIN {
            get {
                return this._VMINField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VPP.VPPClass VPP {
            get {
                return this._VPPField;
            }
        }
    }
    #pragma warning restore 1591
}
