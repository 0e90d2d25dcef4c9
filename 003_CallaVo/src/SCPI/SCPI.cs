/*
 * Root of the command tree under the instrument wrapper. The constructor builds twenty-three child
 * nodes from the one source handed over by DalveTra6000.Initialize: twelve from this instrument's
 * own namespace and eleven from the LorlaVel namespace. Each child builds its own children, so the
 * whole tree exists once this constructor returns, and every node shares the same source. The
 * properties only return stored children; leaf classes further down bind to SCPI hierarchy nodes
 * by path.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI {
    #pragma warning disable 1591
    
    public class SCPIClass {
        
        /// <summary>
        /// The first twelve fields are CallaVo types specific to this instrument.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.CALibrateClass _CALibrateField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CDISplay.CDISplayClass _CDISplayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.CHANnelClass _CHANnelField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.EXTernalClass _EXTernalField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.MEASureClass _MEASureField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SBUSClass _SBUSField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SYSTemClass _SYSTemField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TER.TERClass _TERField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.TIMebaseClass _TIMebaseField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.TRIGgerClass _TRIGgerField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.WAVeformClass _WAVeformField;
        
        /// <summary>
        /// The remaining eleven fields use types from the LorlaVel namespace, the same namespace
        /// the instrument wrapper draws its Transport node from. Swapping one for a CallaVo type
        /// changes which implementation callers receive.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass _ACQuireField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass _AUToscaleField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass _DIGitizeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass _ESRField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass _HARDcopyField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass _MARKerField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass _OPERegisterField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass _RCLField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass _RUNField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass _SAVField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass _SAVEField;
        
        /// <summary>
        /// The constructor is internal, so code outside the assembly cannot construct this class
        /// directly. Every child gets the same rh, and none is given a sibling.
        /// </summary>
        internal SCPIClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Construction runs in field order. An exception from any child propagates out through
            // Initialize, and by then rh has already been connected.
            this._CALibrateField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.CALibrateClass(rh);
            this._CDISplayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CDISplay.CDISplayClass(rh);
            this._CHANnelField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.CHANnelClass(rh);
            // This is the top-level display branch with seven children; the SBUS branch builds its
            // own, separate display type.
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DISPlayClass(rh);
            this._EXTernalField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.EXTernalClass(rh);
            // MEASureClass mixes ten CallaVo and seven LorlaVel children, so this one line creates
            // seventeen measurement nodes.
            this._MEASureField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.MEASureClass(rh);
            // SBUSClass builds nine bus children, including CAN with its COUNt counters.
            this._SBUSField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SBUSClass(rh);
            this._SYSTemField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SYSTemClass(rh);
            this._TERField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TER.TERClass(rh);
            this._TIMebaseField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.TIMebaseClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.TRIGgerClass(rh);
            this._WAVeformField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.WAVeformClass(rh);
            // From here on each child is a LorlaVel type built with the same rh as the CallaVo
            // children above.
            this._ACQuireField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass(rh);
            this._AUToscaleField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass(rh);
            this._DIGitizeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass(rh);
            this._ESRField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass(rh);
            this._HARDcopyField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass(rh);
            this._MARKerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass(rh);
            this._OPERegisterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass(rh);
            this._RCLField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass(rh);
            this._RUNField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass(rh);
            this._SAVField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass(rh);
            this._SAVEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass(rh);
        }
        
        /// <summary>
        /// These are read-only virtual accessors that return the field set in the constructor.
        /// Since nothing in this class reassigns the fields, callers may cache any node they reach.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.CALibrateClass CALibrate {
            get {
                return this._CALibrateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CDISplay.CDISplayClass CDISplay {
            get {
                return this._CDISplayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.CHANnelClass CHANnel {
            get {
                return this._CHANnelField;
            }
        }
        
        /// <summary>
        /// For example, SCPI.DISPlay.CONNect follows two stored references and creates nothing.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.EXTernal.EXTernalClass EXTernal {
            get {
                return this._EXTernalField;
            }
        }
        
        /// <summary>
        /// Entry to the measurement branch; SCPI.MEASure.FALLtime returns the LorlaVel FALLtime
        /// object created when this tree was built.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.MEASureClass MEASure {
            get {
                return this._MEASureField;
            }
        }
        
        /// <summary>
        /// Entry to the serial-bus branch; SCPI.SBUS.CAN.COUNt.TOTal is four property reads over
        /// objects made at construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SBUS.SBUSClass SBUS {
            get {
                return this._SBUSField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.SYSTem.SYSTemClass SYSTem {
            get {
                return this._SYSTemField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TER.TERClass TER {
            get {
                return this._TERField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.TIMebaseClass TIMebase {
            get {
                return this._TIMebaseField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.WAVeformClass WAVeform {
            get {
                return this._WAVeformField;
            }
        }
        
        /// <summary>
        /// The LorlaVel accessors from ACQuire through SAVE follow the same pattern as the CallaVo
        /// ones above; only the namespace of the returned type differs.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass ACQuire {
            get {
                return this._ACQuireField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass AUToscale {
            get {
                return this._AUToscaleField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass DIGitize {
            get {
                return this._DIGitizeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass ESR {
            get {
                return this._ESRField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass HARDcopy {
            get {
                return this._HARDcopyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass MARKer {
            get {
                return this._MARKerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass OPERegister {
            get {
                return this._OPERegisterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass RCL {
            get {
                return this._RCLField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass RUN {
            get {
                return this._RUNField;
            }
        }
        
        /// <summary>
        /// SAV and SAVE are separate properties backed by separate types and fields; neither is an
        /// alias of the other.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass SAV {
            get {
                return this._SAVField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass SAVE {
            get {
                return this._SAVEField;
            }
        }
    }
    #pragma warning restore 1591
}
