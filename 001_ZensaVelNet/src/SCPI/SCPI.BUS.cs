namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS {
    /// <summary>
    /// The type representing the root node 'BUS (command header)'.
    /// </summary>
    /// <remarks>
    /// This command subsystem is used to control and query XGEN's eight buses as they appear on XGEN's LCD.
    /// </remarks>
    public class BUSClass {
        
        /// <summary>
        /// One instance per BUS sub-node, each built once in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.BClass _BField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BIT.BITClass _BITField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BITS.BITSClass _BITSField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLEar.CLEarClass _CLEarField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.CLOCkClass _CLOCkField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.LABel.LABelClass _LABelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.READout.READoutClass _READoutField;
        
        /// <summary>
        /// All eight children get the same rh and are built in this order. Each swallows only its
        /// own NullReferenceException, so any other exception from a child aborts BUSClass
        /// construction.
        /// </summary>
        internal BUSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.BClass(rh);
            this._BITField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BIT.BITClass(rh);
            this._BITSField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BITS.BITSClass(rh);
            this._CLEarField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLEar.CLEarClass(rh);
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.CLOCkClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.DISPlay.DISPlayClass(rh);
            this._LABelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.LABel.LABelClass(rh);
            this._READoutField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.READout.READoutClass(rh);
        }
        
        /// <summary>
        /// The type representing ':BUS:B'.
        /// </summary>
        /// <remarks>
        /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.BClass B {
            // Returns the same instance on every read. Its lookup happened at construction, not
            // here.
            get {
                return this._BField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:BIT'.
        /// </summary>
        /// <remarks>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BIT.BITClass BIT {
            // A failed BUS:BIT lookup does not surface here. It surfaces later, as a
            // NullReferenceException from the child's own members.
            get {
                return this._BITField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:BITS'.
        /// </summary>
        /// <remarks>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including "X" for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BITS.BITSClass BITS {
            // Same instance on every read. Nothing is looked up again here.
            get {
                return this._BITSField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:CLEar'.
        /// </summary>
        /// <remarks>
        /// This command clears the bus data of one of the eight buses (or P1-P3). The fourth example is technically a TRIGger subsytem command and is in the TRIG.docx file.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLEar.CLEarClass CLEar {
            // Same instance on every read. This child has a command but no query.
            get {
                return this._CLEarField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:CLOCk'.
        /// </summary>
        /// <remarks>
        /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.CLOCkClass CLOCk {
            // Same instance on every read. Its SLOPe child is created even when BUS:CLOCk's own
            // lookup failed.
            get {
                return this._CLOCkField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:DISPlay'.
        /// </summary>
        /// <remarks>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.DISPlay.DISPlayClass DISPlay {
            // Same instance on every read. Nothing is looked up again here.
            get {
                return this._DISPlayField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:LABel'.
        /// </summary>
        /// <remarks>
        /// This command places a user-defined label on a bus.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.LABel.LABelClass LABel {
            // Same instance on every read. Nothing is looked up again here.
            get {
                return this._LABelField;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:READout'.
        /// </summary>
        /// <remarks>
        /// This command selects the mode used to read the state of a bus (binary, hexadecimal, octal, or ASCII). In ASCII mode, a bus displays the letter representation of an 8-bit data byte (2 hex characters) and is greyed out in the Readout field.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.READout.READoutClass READout {
            // Same instance on every read. Nothing is looked up again here.
            get {
                return this._READoutField;
            }
        }
    }
}
