/*
 * Collects the COUNt, SLOPe and SOURce settings under TRIGger:DELay:TRIGger, creating one wrapper
 * for each from the shared instrument source. COUNt works with an int, SLOPe and SOURce with
 * strings. Each wrapper sends its value through syntax 0 and reads it back through syntax 1 of its
 * own node.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger {
    /// <summary>
    ///Provides acces to the TRIGger component.
    ///</summary>
    public class TRIGgerClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.COUNt.COUNtClass _COUNtField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Each child resolves its own hierarchy path when it is built. If that lookup throws
        /// NullReferenceException, the child survives with no behavior, and its Command, Query and
        /// timeout members then fail on first use.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.COUNt.COUNtClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TRIGger.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
