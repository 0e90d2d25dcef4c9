/*
 * Forms the root of the LorlaVel SCPI command tree: one object that owns a child node for each of
 * 58 top-level command groups and exposes each through a read-only property. The internal
 * constructor takes an ISource and hands that same source to every child constructor, so the whole
 * first level exists before the constructor returns. Fields, constructor assignments and
 * properties run in one shared order, and each property returns the instance built at
 * construction. The class holds no state besides these child references and never calls the source
 * itself; it only passes it on.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI
{
    /// <summary>
    /// The only constructor is internal, so code outside this assembly cannot create an SCPIClass;
    /// there is no parameterless constructor either, so every instance is built from an ISource.
    /// </summary>
    public class SCPIClass
    {
    #region Fields
        /// <summary>
        /// Holds the ACQuire child, first of 58 private fields, one per top-level group; none is
        /// readonly, but nothing in this class assigns them outside the constructor, so each keeps
        /// the object created there.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass _ACQuireField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACTivity.ACTivityClass _ACTivityField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AER.AERClass _AERField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass _AUToscaleField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BLANk.BLANkClass _BLANkField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BUSClass _BUSField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.CALibrateClass _CALibrateField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.CHANnelClass _CHANnelField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CLS.CLSClass _CLSField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.DEMOClass _DEMOField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.DIGitalClass _DIGitalField;

        /// <summary>
        /// DIGitize is a separate type from DIGital just above; the shared prefix means nothing
        /// here, and each keeps its own field, constructor line and property.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass _DIGitizeField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.DISPlayClass _DISPlayField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESE.ESEClass _ESEField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass _ESRField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.EXTernalClass _EXTernalField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FUNCtionClass _FUNCtionField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass _HARDcopyField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.IDN.IDNClass _IDNField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.LISTerClass _LISTerField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass _MARKerField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.MEASureClass _MEASureField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister.MTERegisterClass _MTERegisterField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.MTEStClass _MTEStField;

        /// <summary>
        /// MTEenable comes after MTESt rather than before MTERegister because members are ordered
        /// by ordinal, case-sensitive comparison of their names, where uppercase letters sort ahead
        /// of lowercase ones; a new member placed by the same rule keeps the three lists aligned.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTEenable.MTEenableClass _MTEenableField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPC.OPCClass _OPCField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPEE.OPEEClass _OPEEField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass _OPERegisterField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPT.OPTClass _OPTField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLRegister.OVLRegisterClass _OVLRegisterField;

        /// <summary>
        /// OVLenable follows OVLRegister under the same ordinal ordering, since the uppercase R
        /// sorts before the lowercase e.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLenable.OVLenableClass _OVLenableField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.PODClass _PODField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.PRINt.PRINtClass _PRINtField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass _RCLField;

        /// <summary>
        /// RECall and RCL above are unrelated types with separate fields, as are SAVE and SAV and,
        /// further down, TRIGger and TRG; nothing in this class connects the members of each pair.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.RECallClass _RECallField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RST.RSTClass _RSTField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass _RUNField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass _SAVField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass _SAVEField;

        /// <summary>
        /// SBUS and BUS are separate child types; SBUS sorts after SAVE and before SEARch in the
        /// ordinal order these lists follow.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SBUSClass _SBUSField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SEARchClass _SEARchField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SERial.SERialClass _SERialField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SINGle.SINGleClass _SINGleField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SRE.SREClass _SREField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STATus.STATusClass _STATusField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STB.STBClass _STBField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STOP.STOPClass _STOPField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SYSTemClass _SYSTemField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TER.TERClass _TERField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.TIMebaseClass _TIMebaseField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRG.TRGClass _TRGField;

        /// <summary>
        /// This is the LorlaVel TRIGger class; the ZensaVel tree declares its own TRIGger
        /// namespace, and since the two differ by full namespace, a change to one type does not
        /// affect the other.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRIGgerClass _TRIGgerField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TST.TSTClass _TSTField;

        /// <summary>
        /// Typed to the LorlaVel VIEW class; the ZensaVel WAVeform level has a VIEW child of its
        /// own, and the two are different types.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.VIEW.VIEWClass _VIEWField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAI.WAIClass _WAIField;

        /// <summary>
        /// Typed to LorlaVel.SCPI.WAVeform.WAVeformClass, not the ZensaVel class of the same simple
        /// name; the full namespace written in each reference is what keeps the two apart.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.WAVeformClass _WAVeformField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.WGENClass _WGENField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.WMEMoryClass _WMEMoryField;
    #endregion //Fields

        /// <summary>
        /// Builds all 58 children eagerly, one after another, handing each the same rh and keeping
        /// no reference to rh afterwards. The calls are sequential, so if a child constructor
        /// throws, say the tenth, DEMOClass, the nine before it exist, the 48 after it are never
        /// built, and the exception leaves this constructor, so the caller never receives an
        /// SCPIClass. Nothing here checks rh for null; how a null source is handled is up to each
        /// child constructor.
        /// </summary>
        internal SCPIClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // ACQuire is built first; the lines follow the field order, but no child depends on
            // another, since each receives only rh and nothing computed here.
            this._ACQuireField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass(rh);
            this._ACTivityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACTivity.ACTivityClass(rh);
            this._AERField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AER.AERClass(rh);
            this._AUToscaleField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass(rh);
            this._BLANkField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BLANk.BLANkClass(rh);
            this._BUSField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BUSClass(rh);
            this._CALibrateField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.CALibrateClass(rh);
            // CHANnelClass, like the others, gets no channel number here; it receives only rh.
            this._CHANnelField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.CHANnelClass(rh);
            this._CLSField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CLS.CLSClass(rh);
            this._DEMOField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.DEMOClass(rh);
            this._DIGitalField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.DIGitalClass(rh);
            this._DIGitizeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.DISPlayClass(rh);
            this._ESEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESE.ESEClass(rh);
            this._ESRField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass(rh);
            this._EXTernalField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.EXTernalClass(rh);
            this._FUNCtionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FUNCtionClass(rh);
            this._HARDcopyField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass(rh);
            // Each line creates a fresh object per SCPIClass, so two roots built from the same
            // source hold distinct IDNClass instances rather than sharing one.
            this._IDNField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.IDN.IDNClass(rh);
            this._LISTerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.LISTerClass(rh);
            this._MARKerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass(rh);
            this._MEASureField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.MEASureClass(rh);
            this._MTERegisterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister.MTERegisterClass(rh);
            this._MTEStField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.MTEStClass(rh);
            this._MTEenableField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTEenable.MTEenableClass(rh);
            this._OPCField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPC.OPCClass(rh);
            this._OPEEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPEE.OPEEClass(rh);
            this._OPERegisterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass(rh);
            this._OPTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPT.OPTClass(rh);
            this._OVLRegisterField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLRegister.OVLRegisterClass(rh);
            this._OVLenableField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLenable.OVLenableClass(rh);
            this._PODField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.PODClass(rh);
            this._PRINtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.PRINt.PRINtClass(rh);
            this._RCLField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass(rh);
            this._RECallField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.RECallClass(rh);
            this._RSTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RST.RSTClass(rh);
            this._RUNField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass(rh);
            this._SAVField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass(rh);
            // SAV is built on the line above and SAVE here as two independent objects; both get rh
            // and nothing else.
            this._SAVEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass(rh);
            this._SBUSField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SBUSClass(rh);
            this._SEARchField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SEARchClass(rh);
            this._SERialField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SERial.SERialClass(rh);
            this._SINGleField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SINGle.SINGleClass(rh);
            this._SREField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SRE.SREClass(rh);
            // Reaching this line means the 44 children above, ACQuire through SRE, were built
            // without an exception.
            this._STATusField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STATus.STATusClass(rh);
            this._STBField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STB.STBClass(rh);
            this._STOPField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STOP.STOPClass(rh);
            this._SYSTemField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SYSTemClass(rh);
            this._TERField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TER.TERClass(rh);
            this._TIMebaseField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.TIMebaseClass(rh);
            this._TRGField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRG.TRGClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRIGgerClass(rh);
            this._TSTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TST.TSTClass(rh);
            this._VIEWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.VIEW.VIEWClass(rh);
            this._WAIField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAI.WAIClass(rh);
            // Creates the LorlaVel WAVeformClass from the same rh as its siblings; the ZensaVel
            // WAVeformClass is not created by this root.
            this._WAVeformField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.WAVeformClass(rh);
            this._WGENField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.WGENClass(rh);
            // Last of the 58 assignments: once it runs, every field holds an object, because new
            // never yields null, so no property below returns null on an instance whose
            // construction completed.
            this._WMEMoryField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.WMEMoryClass(rh);
        }

        /// <summary>
        /// Every accessor below is get-only and virtual: it returns the stored field without
        /// building or looking anything up, so repeated reads give the same reference, and callers
        /// cannot replace a child, though a derived class may override the getter.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.ACQuireClass ACQuire
        {
            get
            {
                return this._ACQuireField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACTivity.ACTivityClass ACTivity
        {
            get
            {
                return this._ACTivityField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AER.AERClass AER
        {
            get
            {
                return this._AERField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.AUToscaleClass AUToscale
        {
            get
            {
                return this._AUToscaleField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BLANk.BLANkClass BLANk
        {
            get
            {
                return this._BLANkField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BUS.BUSClass BUS
        {
            get
            {
                return this._BUSField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.CALibrateClass CALibrate
        {
            get
            {
                return this._CALibrateField;
            }
        }

        /// <summary>
        /// CHANnel takes no index; it returns the single CHANnelClass instance created for this
        /// root.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.CHANnelClass CHANnel
        {
            get
            {
                return this._CHANnelField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CLS.CLSClass CLS
        {
            get
            {
                return this._CLSField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DEMO.DEMOClass DEMO
        {
            get
            {
                return this._DEMOField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGital.DIGitalClass DIGital
        {
            get
            {
                return this._DIGitalField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DIGitize.DIGitizeClass DIGitize
        {
            get
            {
                return this._DIGitizeField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.DISPlayClass DISPlay
        {
            get
            {
                return this._DISPlayField;
            }
        }

        /// <summary>
        /// ESE and ESR follow the same pattern: each returns its own stored object, and reading one
        /// has no effect on the other.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESE.ESEClass ESE
        {
            get
            {
                return this._ESEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ESR.ESRClass ESR
        {
            get
            {
                return this._ESRField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.EXTernalClass EXTernal
        {
            get
            {
                return this._EXTernalField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FUNCtionClass FUNCtion
        {
            get
            {
                return this._FUNCtionField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.HARDcopyClass HARDcopy
        {
            get
            {
                return this._HARDcopyField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.IDN.IDNClass IDN
        {
            get
            {
                return this._IDNField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.LISTer.LISTerClass LISTer
        {
            get
            {
                return this._LISTerField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MARKer.MARKerClass MARKer
        {
            get
            {
                return this._MARKerField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.MEASureClass MEASure
        {
            get
            {
                return this._MEASureField;
            }
        }

        /// <summary>
        /// MTERegister, MTESt and MTEenable are three separate accessors; their order here,
        /// MTEenable last, follows the ordinal rule used by the fields.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister.MTERegisterClass MTERegister
        {
            get
            {
                return this._MTERegisterField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.MTEStClass MTESt
        {
            get
            {
                return this._MTEStField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTEenable.MTEenableClass MTEenable
        {
            get
            {
                return this._MTEenableField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPC.OPCClass OPC
        {
            get
            {
                return this._OPCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPEE.OPEEClass OPEE
        {
            get
            {
                return this._OPEEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPERegister.OPERegisterClass OPERegister
        {
            get
            {
                return this._OPERegisterField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OPT.OPTClass OPT
        {
            get
            {
                return this._OPTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLRegister.OVLRegisterClass OVLRegister
        {
            get
            {
                return this._OVLRegisterField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.OVLenable.OVLenableClass OVLenable
        {
            get
            {
                return this._OVLenableField;
            }
        }

        /// <summary>
        /// POD, like CHANnel, has no index parameter and returns one stored object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.POD.PODClass POD
        {
            get
            {
                return this._PODField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.PRINt.PRINtClass PRINt
        {
            get
            {
                return this._PRINtField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RCL.RCLClass RCL
        {
            get
            {
                return this._RCLField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RECall.RECallClass RECall
        {
            get
            {
                return this._RECallField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RST.RSTClass RST
        {
            get
            {
                return this._RSTField;
            }
        }

        /// <summary>
        /// RUN, like STOP and SINGle further on, only returns a stored node; reading the property
        /// sends nothing through the source.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.RUN.RUNClass RUN
        {
            get
            {
                return this._RUNField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAV.SAVClass SAV
        {
            get
            {
                return this._SAVField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.SAVEClass SAVE
        {
            get
            {
                return this._SAVEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SBUSClass SBUS
        {
            get
            {
                return this._SBUSField;
            }
        }

        /// <summary>
        /// SEARch and SERial sit in ordinal name order, SEA before SER, as the fields and
        /// constructor lines do.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SEARchClass SEARch
        {
            get
            {
                return this._SEARchField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SERial.SERialClass SERial
        {
            get
            {
                return this._SERialField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SINGle.SINGleClass SINGle
        {
            get
            {
                return this._SINGleField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SRE.SREClass SRE
        {
            get
            {
                return this._SREField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STATus.STATusClass STATus
        {
            get
            {
                return this._STATusField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STB.STBClass STB
        {
            get
            {
                return this._STBField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.STOP.STOPClass STOP
        {
            get
            {
                return this._STOPField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SYSTemClass SYSTem
        {
            get
            {
                return this._SYSTemField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TER.TERClass TER
        {
            get
            {
                return this._TERField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TIMebase.TIMebaseClass TIMebase
        {
            get
            {
                return this._TIMebaseField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRG.TRGClass TRG
        {
            get
            {
                return this._TRGField;
            }
        }

        /// <summary>
        /// A derived class overriding TRIGger changes only what this getter returns; the
        /// constructor still builds the original TRIGgerClass and keeps it in the field, where
        /// nothing else here reads it.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRIGgerClass TRIGger
        {
            get
            {
                return this._TRIGgerField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TST.TSTClass TST
        {
            get
            {
                return this._TSTField;
            }
        }

        /// <summary>
        /// VIEW returns the LorlaVel VIEWClass stored at construction, not the ZensaVel WAVeform
        /// VIEW child.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.VIEW.VIEWClass VIEW
        {
            get
            {
                return this._VIEWField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAI.WAIClass WAI
        {
            get
            {
                return this._WAIField;
            }
        }

        /// <summary>
        /// Returns the LorlaVel waveform node stored at construction; its type is the one assigned
        /// on the constructor's WAVeformClass line.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.WAVeformClass WAVeform
        {
            get
            {
                return this._WAVeformField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WGEN.WGENClass WGEN
        {
            get
            {
                return this._WGENField;
            }
        }

        /// <summary>
        /// WMEMory ends the list. A child added to this root needs three matching pieces, a field,
        /// a constructor line and a property like this one; a field without its constructor line
        /// would keep its default of null and its property would return null.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WMEMory.WMEMoryClass WMEMory
        {
            get
            {
                return this._WMEMoryField;
            }
        }
    }
}
