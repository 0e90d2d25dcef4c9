/*
 * Gathers the six child nodes of the TRIGger:LIN branch of the SCPI tree. All are created up front
 * from a single source, and each is exposed through a read-only virtual property. Every property
 * returns the instance created in the constructor, so repeated reads yield the same object, and no
 * child exists without the others.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN {
    #pragma warning disable 1591
    
    public class LINClass {
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SAMPlepoint.SAMPlepointClass _SAMPlepointField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal.SIGNalClass _SIGNalField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.STANdard.STANdardClass _STANdardField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SYNCbreak.SYNCbreakClass _SYNCbreakField;
        
        /// <summary>
        /// This is LIN's own TRIGger node, a different type from the TRIGger children of the
        /// FLEXray and I2S branches despite the shared simple name.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.TRIGger.TRIGgerClass _TRIGgerField;
        
        /// <summary>
        /// All six children share rh. Construction happens once here and this class never reassigns
        /// the fields, so the tree below LIN stays fixed for the object's lifetime.
        /// </summary>
        internal LINClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SAMPlepointField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SAMPlepoint.SAMPlepointClass(rh);
            this._SIGNalField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal.SIGNalClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SOURce.SOURceClass(rh);
            this._STANdardField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.STANdard.STANdardClass(rh);
            this._SYNCbreakField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SYNCbreak.SYNCbreakClass(rh);
            this._TRIGgerField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.TRIGger.TRIGgerClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SAMPlepoint.SAMPlepointClass SAMPlepoint {
            get {
                return this._SAMPlepointField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SIGNal.SIGNalClass SIGNal {
            get {
                return this._SIGNalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.STANdard.STANdardClass STANdard {
            get {
                return this._STANdardField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SYNCbreak.SYNCbreakClass SYNCbreak {
            get {
                return this._SYNCbreakField;
            }
        }
        
        /// <summary>
        /// Returns the LIN-level TRIGger child. The property name repeats a name from its enclosing
        /// namespace, so the type is written out in full here.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.TRIGger.TRIGgerClass TRIGger {
            get {
                return this._TRIGgerField;
            }
        }
    }
    #pragma warning restore 1591
}
