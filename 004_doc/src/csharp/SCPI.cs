/*
 * Root of the SCPI wrapper tree that the top-level driver builds in Initialize: one object that
 * owns one wrapper for each of its thirty-four members. The constructor creates all thirty-four
 * from a single source in field order, and each property returns its child unchanged for the life
 * of this object. Every child holds the same source reference, so a call made through any of them
 * goes to the same connection that the driver connected.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI
{
    public class SCPIClass
    {
    #region Fields
        /// <summary>
        /// Holds the STATus group, which in turn owns the OPERation, QUEStionable and PRESet
        /// wrappers.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.STATusClass _STATusField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.SYSTemClass _SYSTemField;

        /// <summary>
        /// This class writes this field, and each field after it, only in the constructor, so a
        /// reference a caller reads stays the current one for the life of this object.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.AAD.AADClass _AADField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CAL.CALClass _CALField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CLS.CLSClass _CLSField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT.DDTClass _DDTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DLF.DLFClass _DLFField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC.DMCClass _DMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.EMC.EMCClass _EMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESE.ESEClass _ESEField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESR.ESRClass _ESRField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.GMC.GMCClass _GMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IDN.IDNClass _IDNField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IST.ISTClass _ISTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LMC.LMCClass _LMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LRN.LRNClass _LRNField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPC.OPCClass _OPCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPT.OPTClass _OPTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PCB.PCBClass _PCBField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PMC.PMCClass _PMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PRE.PREClass _PREField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PSC.PSCClass _PSCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PUD.PUDClass _PUDField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RCL.RCLClass _RCLField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RDT.RDTClass _RDTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RST.RSTClass _RSTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SAV.SAVClass _SAVField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SRE.SREClass _SREField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STB.STBClass _STBField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TRG.TRGClass _TRGField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TST.TSTClass _TSTField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.WAI.WAIClass _WAIField;

        /// <summary>
        /// RMC and SDS come after WAI instead of in alphabetical position; the constructor and the
        /// properties keep this same order.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RMC.RMCClass _RMCField;

        private Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SDS.SDSClass _SDSField;
    #endregion //Fields

        /// <summary>
        /// Internal, so only code in this assembly, such as the driver's Initialize, can build the
        /// tree. Children are created one after another. If any child constructor throws, the
        /// exception leaves this constructor, the remaining children are not built and the caller
        /// gets no SCPIClass.
        /// </summary>
        internal SCPIClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // STATus builds its OPERation, QUEStionable and PRESet children before this assignment
            // completes, so this line does the most nested work of any here that the shown code
            // proves.
            this._STATusField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.STATusClass(rh);
            // Like every line below, this passes the same rh reference, not a separate source, so
            // all children share one connection and one state.
            this._SYSTemField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.SYSTemClass(rh);
            // From here to the end, the children are created in the order of the field
            // declarations.
            this._AADField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.AAD.AADClass(rh);
            this._CALField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CAL.CALClass(rh);
            this._CLSField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CLS.CLSClass(rh);
            this._DDTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT.DDTClass(rh);
            this._DLFField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DLF.DLFClass(rh);
            this._DMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC.DMCClass(rh);
            this._EMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.EMC.EMCClass(rh);
            this._ESEField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESE.ESEClass(rh);
            this._ESRField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESR.ESRClass(rh);
            this._GMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.GMC.GMCClass(rh);
            this._IDNField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IDN.IDNClass(rh);
            this._ISTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IST.ISTClass(rh);
            this._LMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LMC.LMCClass(rh);
            this._LRNField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LRN.LRNClass(rh);
            // Each assignment uses new, which never yields null, so once the constructor finishes
            // no field here is null.
            this._OPCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPC.OPCClass(rh);
            this._OPTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPT.OPTClass(rh);
            this._PCBField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PCB.PCBClass(rh);
            this._PMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PMC.PMCClass(rh);
            this._PREField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PRE.PREClass(rh);
            this._PSCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PSC.PSCClass(rh);
            this._PUDField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PUD.PUDClass(rh);
            this._RCLField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RCL.RCLClass(rh);
            this._RDTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RDT.RDTClass(rh);
            this._RSTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RST.RSTClass(rh);
            this._SAVField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SAV.SAVClass(rh);
            this._SREField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SRE.SREClass(rh);
            this._STBField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STB.STBClass(rh);
            this._TRGField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TRG.TRGClass(rh);
            this._TSTField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TST.TSTClass(rh);
            this._WAIField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.WAI.WAIClass(rh);
            // These two are constructed last. A new child needs a field, a line here and a
            // property before callers can reach it.
            this._RMCField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RMC.RMCClass(rh);
            this._SDSField = new Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SDS.SDSClass(rh);
        }

        /// <summary>
        /// Returns the group built in the constructor; reading it performs no lookup and never
        /// creates a new object.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.STATusClass STATus
        {
            get
            {
                return this._STATusField;
            }
        }

        /// <summary>
        /// Same pattern as STATus: a virtual getter over a field that only the constructor sets.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.SYSTemClass SYSTem
        {
            get
            {
                return this._SYSTemField;
            }
        }

        /// <summary>
        /// Like every property below, the getter is virtual, so a derived class can return a
        /// different object; otherwise it hands back the constructor's instance.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.AAD.AADClass AAD
        {
            get
            {
                return this._AADField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CAL.CALClass CAL
        {
            get
            {
                return this._CALField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.CLS.CLSClass CLS
        {
            get
            {
                return this._CLSField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT.DDTClass DDT
        {
            get
            {
                return this._DDTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DLF.DLFClass DLF
        {
            get
            {
                return this._DLFField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC.DMCClass DMC
        {
            get
            {
                return this._DMCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.EMC.EMCClass EMC
        {
            get
            {
                return this._EMCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESE.ESEClass ESE
        {
            get
            {
                return this._ESEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESR.ESRClass ESR
        {
            get
            {
                return this._ESRField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.GMC.GMCClass GMC
        {
            get
            {
                return this._GMCField;
            }
        }

        /// <summary>
        /// With no override, this cannot return null after a completed constructor, because the
        /// field was assigned from new.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IDN.IDNClass IDN
        {
            get
            {
                return this._IDNField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.IST.ISTClass IST
        {
            get
            {
                return this._ISTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LMC.LMCClass LMC
        {
            get
            {
                return this._LMCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LRN.LRNClass LRN
        {
            get
            {
                return this._LRNField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPC.OPCClass OPC
        {
            get
            {
                return this._OPCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPT.OPTClass OPT
        {
            get
            {
                return this._OPTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PCB.PCBClass PCB
        {
            get
            {
                return this._PCBField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PMC.PMCClass PMC
        {
            get
            {
                return this._PMCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PRE.PREClass PRE
        {
            get
            {
                return this._PREField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PSC.PSCClass PSC
        {
            get
            {
                return this._PSCField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.PUD.PUDClass PUD
        {
            get
            {
                return this._PUDField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RCL.RCLClass RCL
        {
            get
            {
                return this._RCLField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RDT.RDTClass RDT
        {
            get
            {
                return this._RDTField;
            }
        }

        /// <summary>
        /// Repeated reads return the same object, so state held inside the child persists between
        /// calls made through this property.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RST.RSTClass RST
        {
            get
            {
                return this._RSTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SAV.SAVClass SAV
        {
            get
            {
                return this._SAVField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SRE.SREClass SRE
        {
            get
            {
                return this._SREField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STB.STBClass STB
        {
            get
            {
                return this._STBField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TRG.TRGClass TRG
        {
            get
            {
                return this._TRGField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.TST.TSTClass TST
        {
            get
            {
                return this._TSTField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.WAI.WAIClass WAI
        {
            get
            {
                return this._WAIField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.RMC.RMCClass RMC
        {
            get
            {
                return this._RMCField;
            }
        }

        /// <summary>
        /// Last property, matching the last field and the last constructor line.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SDS.SDSClass SDS
        {
            get
            {
                return this._SDSField;
            }
        }
    }
}
