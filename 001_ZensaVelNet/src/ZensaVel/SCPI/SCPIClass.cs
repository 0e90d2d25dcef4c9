/*
 * Builds the root of the SCPI command tree. The constructor creates one child object per root
 * header from the same ISource and stores each in a private field, so a caller walks the tree by
 * reading properties. Nothing is created lazily: every child lookup runs while SCPIClass is being
 * built, and an exception from any child constructor aborts the whole construction. Fields are
 * written only in the constructor, so each property yields the same instance on every read unless
 * a derived class overrides it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI {
    /// <summary>
    /// Class to represent SCPI hierarchical structure for the Infiniium 9000 command tree root
    /// </summary>
    public class SCPIClass {
        
        /// <summary>
        /// Held for the life of the root object; like every field below, it is written once in the
        /// constructor and read only through its matching property.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.ACQuireClass _ACQuireField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ADER.ADERClass _ADERField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AER.AERClass _AERField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ATER.ATERClass _ATERField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.AUToscaleClass _AUToscaleField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BEEP.BEEPClass _BEEPField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BLANk.BLANkClass _BLANkField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BUSClass _BUSField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.CALibrateClass _CALibrateField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CDISplay.CDISplayClass _CDISplayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.CHANnelClass _CHANnelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CLS.CLSClass _CLSField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DIGitalClass _DIGitalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGitize.DIGitizeClass _DIGitizeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DISKClass _DISKField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISable.DISableClass _DISableField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ENABle.ENABleClass _ENABleField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESE.ESEClass _ESEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESR.ESRClass _ESRField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FUNCtionClass _FUNCtionField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.HARDcopyClass _HARDcopyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.HISTogramClass _HISTogramField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.IDN.IDNClass _IDNField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ISCanClass _ISCanField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LTEStClass _LTEStField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MARKerClass _MARKerField;
        
        /// <summary>
        /// Field and type names keep the mixed case of the tree headers, matching the paths such as
        /// MEASure:VMAX that the measurement nodes' own constructors pass to HierarchyPath.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.MEASureClass _MEASureField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MODel.MODelClass _MODelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTEEnable.MTEEnableClass _MTEEnableField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTERegister.MTERegisterClass _MTERegisterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.MTEStClass _MTEStField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPC.OPCClass _OPCField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPEEnable.OPEEnableClass _OPEEnableField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPERegister.OPERegisterClass _OPERegisterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPT.OPTClass _OPTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OVLRegister.OVLRegisterClass _OVLRegisterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PDER.PDERClass _PDERField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.PODClass _PODField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PRINt.PRINtClass _PRINtField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PSC.PSCClass _PSCField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RCL.RCLClass _RCLField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.RECallClass _RECallField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RST.RSTClass _RSTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RUN.RUNClass _RUNField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SAV.SAVClass _SAVField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SELFtestClass _SELFtestField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SERial.SERialClass _SERialField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SINGle.SINGleClass _SINGleField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.SPRocessingClass _SPRocessingField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SRE.SREClass _SREField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STATus.STATusClass _STATusField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STB.STBClass _STBField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STOP.STOPClass _STOPField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.STOReClass _STOReField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SYSTemClass _SYSTemField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TERegister.TERegisterClass _TERegisterField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.TIMebaseClass _TIMebaseField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRG.TRGClass _TRGField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TRIGgerClass _TRIGgerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.VIEW.VIEWClass _VIEWField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.WAVeformClass _WAVeformField;
        
        /// <summary>
        /// Adding a root header takes three matching edits: a field here, an assignment in the
        /// constructor and a getter. If the assignment is left out, the getter returns null.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.WMEMoryClass _WMEMoryField;
        
        /// <summary>
        /// The same rh reference is handed to every child unchanged and is not checked here, so a
        /// null source reaches each child constructor as it is. Whatever each child does with it
        /// then decides whether construction succeeds.
        /// </summary>
        internal SCPIClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built one after another in field order. If any constructor throws, the
            // children after it are never created and no SCPIClass reference reaches the caller.
            this._ACQuireField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.ACQuireClass(rh);
            this._ADERField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ADER.ADERClass(rh);
            this._AERField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AER.AERClass(rh);
            this._ATERField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ATER.ATERClass(rh);
            this._AUToscaleField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.AUToscaleClass(rh);
            this._BEEPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BEEP.BEEPClass(rh);
            this._BLANkField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BLANk.BLANkClass(rh);
            this._BUSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BUSClass(rh);
            this._CALibrateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.CALibrateClass(rh);
            this._CDISplayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CDISplay.CDISplayClass(rh);
            this._CHANnelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.CHANnelClass(rh);
            this._CLSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CLS.CLSClass(rh);
            this._DIGitalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DIGitalClass(rh);
            this._DIGitizeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGitize.DIGitizeClass(rh);
            this._DISKField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DISKClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.DISPlayClass(rh);
            this._DISableField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISable.DISableClass(rh);
            this._ENABleField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ENABle.ENABleClass(rh);
            this._ESEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESE.ESEClass(rh);
            this._ESRField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESR.ESRClass(rh);
            this._FUNCtionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FUNCtionClass(rh);
            this._HARDcopyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.HARDcopyClass(rh);
            this._HISTogramField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.HISTogramClass(rh);
            this._IDNField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.IDN.IDNClass(rh);
            this._ISCanField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ISCanClass(rh);
            this._LTEStField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LTEStClass(rh);
            this._MARKerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MARKerClass(rh);
            // MEASure is one of these children. The measurement classes such as VMAXClass and
            // VMINClass live in namespaces beneath it and resolve paths like MEASure:VMAX against
            // the same kind of source.
            this._MEASureField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.MEASureClass(rh);
            this._MODelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MODel.MODelClass(rh);
            this._MTEEnableField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTEEnable.MTEEnableClass(rh);
            this._MTERegisterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTERegister.MTERegisterClass(rh);
            this._MTEStField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.MTEStClass(rh);
            this._OPCField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPC.OPCClass(rh);
            this._OPEEnableField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPEEnable.OPEEnableClass(rh);
            this._OPERegisterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPERegister.OPERegisterClass(rh);
            this._OPTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPT.OPTClass(rh);
            this._OVLRegisterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OVLRegister.OVLRegisterClass(rh);
            this._PDERField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PDER.PDERClass(rh);
            this._PODField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.PODClass(rh);
            this._PRINtField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PRINt.PRINtClass(rh);
            this._PSCField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PSC.PSCClass(rh);
            this._RCLField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RCL.RCLClass(rh);
            this._RECallField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.RECallClass(rh);
            this._RSTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RST.RSTClass(rh);
            this._RUNField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RUN.RUNClass(rh);
            this._SAVField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SAV.SAVClass(rh);
            this._SELFtestField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SELFtestClass(rh);
            this._SERialField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SERial.SERialClass(rh);
            this._SINGleField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SINGle.SINGleClass(rh);
            this._SPRocessingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.SPRocessingClass(rh);
            this._SREField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SRE.SREClass(rh);
            this._STATusField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STATus.STATusClass(rh);
            this._STBField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STB.STBClass(rh);
            this._STOPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STOP.STOPClass(rh);
            this._STOReField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.STOReClass(rh);
            this._SYSTemField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SYSTemClass(rh);
            this._TERegisterField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TERegister.TERegisterClass(rh);
            this._TIMebaseField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.TIMebaseClass(rh);
            this._TRGField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRG.TRGClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TRIGgerClass(rh);
            this._VIEWField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.VIEW.VIEWClass(rh);
            this._WAVeformField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.WAVeformClass(rh);
            // After this last assignment every field holds a non-null object, since a new
            // expression never yields null. Within this class, therefore, no property returns
            // null.
            this._WMEMoryField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.WMEMoryClass(rh);
        }
        
        /// <summary>
        /// Virtual, so a derived class can return a different child. The base getter only returns
        /// the stored field and performs no node lookup or allocation.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.ACQuireClass ACQuire {
            get {
                return this._ACQuireField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ADER.ADERClass ADER {
            get {
                return this._ADERField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AER.AERClass AER {
            get {
                return this._AERField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ATER.ATERClass ATER {
            get {
                return this._ATERField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.AUToscaleClass AUToscale {
            get {
                return this._AUToscaleField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BEEP.BEEPClass BEEP {
            get {
                return this._BEEPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BLANk.BLANkClass BLANk {
            get {
                return this._BLANkField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BUSClass BUS {
            get {
                return this._BUSField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.CALibrateClass CALibrate {
            get {
                return this._CALibrateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CDISplay.CDISplayClass CDISplay {
            get {
                return this._CDISplayField;
            }
        }
        
        /// <summary>
        /// Returns the object built at construction, so any state the child keeps is seen by every
        /// caller holding this root.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.CHANnelClass CHANnel {
            get {
                return this._CHANnelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CLS.CLSClass CLS {
            get {
                return this._CLSField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DIGitalClass DIGital {
            get {
                return this._DIGitalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGitize.DIGitizeClass DIGitize {
            get {
                return this._DIGitizeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DISKClass DISK {
            get {
                return this._DISKField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISable.DISableClass DISable {
            get {
                return this._DISableField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ENABle.ENABleClass ENABle {
            get {
                return this._ENABleField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESE.ESEClass ESE {
            get {
                return this._ESEField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESR.ESRClass ESR {
            get {
                return this._ESRField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FUNCtionClass FUNCtion {
            get {
                return this._FUNCtionField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.HARDcopyClass HARDcopy {
            get {
                return this._HARDcopyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.HISTogramClass HISTogram {
            get {
                return this._HISTogramField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.IDN.IDNClass IDN {
            get {
                return this._IDNField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ISCanClass ISCan {
            get {
                return this._ISCanField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.LTESt.LTEStClass LTESt {
            get {
                return this._LTEStField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.MARKerClass MARKer {
            get {
                return this._MARKerField;
            }
        }
        
        /// <summary>
        /// Every read returns the same MEASureClass instance. Measurements reached through it
        /// therefore share whatever that child resolved when the root was constructed.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.MEASureClass MEASure {
            get {
                return this._MEASureField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MODel.MODelClass MODel {
            get {
                return this._MODelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTEEnable.MTEEnableClass MTEEnable {
            get {
                return this._MTEEnableField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTERegister.MTERegisterClass MTERegister {
            get {
                return this._MTERegisterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.MTEStClass MTESt {
            get {
                return this._MTEStField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPC.OPCClass OPC {
            get {
                return this._OPCField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPEEnable.OPEEnableClass OPEEnable {
            get {
                return this._OPEEnableField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPERegister.OPERegisterClass OPERegister {
            get {
                return this._OPERegisterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPT.OPTClass OPT {
            get {
                return this._OPTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OVLRegister.OVLRegisterClass OVLRegister {
            get {
                return this._OVLRegisterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PDER.PDERClass PDER {
            get {
                return this._PDERField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.PODClass POD {
            get {
                return this._PODField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PRINt.PRINtClass PRINt {
            get {
                return this._PRINtField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PSC.PSCClass PSC {
            get {
                return this._PSCField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RCL.RCLClass RCL {
            get {
                return this._RCLField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.RECallClass RECall {
            get {
                return this._RECallField;
            }
        }
        
        /// <summary>
        /// Like every property here it has only a get accessor, so code outside the class cannot
        /// swap a child of the root once it is built.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RST.RSTClass RST {
            get {
                return this._RSTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RUN.RUNClass RUN {
            get {
                return this._RUNField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SAV.SAVClass SAV {
            get {
                return this._SAVField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SELFtestClass SELFtest {
            get {
                return this._SELFtestField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SERial.SERialClass SERial {
            get {
                return this._SERialField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SINGle.SINGleClass SINGle {
            get {
                return this._SINGleField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.SPRocessingClass SPRocessing {
            get {
                return this._SPRocessingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SRE.SREClass SRE {
            get {
                return this._SREField;
            }
        }
        
        /// <summary>
        /// Reading this property does not touch the instrument. Any communication happens only when
        /// a method on the returned child is called.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STATus.STATusClass STATus {
            get {
                return this._STATusField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STB.STBClass STB {
            get {
                return this._STBField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STOP.STOPClass STOP {
            get {
                return this._STOPField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STORe.STOReClass STORe {
            get {
                return this._STOReField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.SYSTemClass SYSTem {
            get {
                return this._SYSTemField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TERegister.TERegisterClass TERegister {
            get {
                return this._TERegisterField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.TIMebaseClass TIMebase {
            get {
                return this._TIMebaseField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRG.TRGClass TRG {
            get {
                return this._TRGField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.VIEW.VIEWClass VIEW {
            get {
                return this._VIEWField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.WAVeformClass WAVeform {
            get {
                return this._WAVeformField;
            }
        }
        
        /// <summary>
        /// This is the final property; the getters follow the same alphabetical order as the fields
        /// and constructor assignments, which keeps the three lists easy to compare when editing.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.WMEMoryClass WMEMory {
            get {
                return this._WMEMoryField;
            }
        }
    }
}
