namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN {
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("CommandExpressCodeGen", "1.0.0.1")]
    public class LINClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.PARity.PARityClass _PARityField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SAMPlepoint.SAMPlepointClass _SAMPlepointField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.SIGNalClass _SIGNalField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.STANdard.STANdardClass _STANdardField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SYNCbreak.SYNCbreakClass _SYNCbreakField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.TRIGgerClass _TRIGgerField;
        
        internal LINClass(ISource rh) {
            this._PARityField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.PARity.PARityClass(rh);
            this._SAMPlepointField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SAMPlepoint.SAMPlepointClass(rh);
            this._SIGNalField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.SIGNalClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SOURce.SOURceClass(rh);
            this._STANdardField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.STANdard.STANdardClass(rh);
            this._SYNCbreakField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SYNCbreak.SYNCbreakClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.TRIGgerClass(rh);
        }
        
        // 1 = Node PARity
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.PARity.PARityClass PARity {
            get {
                return this._PARityField;
            }
        }
        
        // 2 = Node SAMPlepoint
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SAMPlepoint.SAMPlepointClass SAMPlepoint {
            get {
                return this._SAMPlepointField;
            }
        }
        
        // 3 = Node SIGNal
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.SIGNalClass SIGNal {
            get {
                return this._SIGNalField;
            }
        }
        
        // 4 = Node SOURce
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        // 5 = Node STANdard
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.STANdard.STANdardClass STANdard {
            get {
                return this._STANdardField;
            }
        }
        
        // 6 = Node SYNCbreak
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SYNCbreak.SYNCbreakClass SYNCbreak {
            get {
                return this._SYNCbreakField;
            }
        }
        
        // 7 = Node TRIGger
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
}
