/*
 * Gathers four settings under TRIGger:EBURst (COUNt, IDLE, SLOPe and SOURce) by creating one
 * wrapper for each from the instrument source it is given. It keeps no behavior itself; callers
 * reach a setting through the matching property and work with that wrapper directly. The wrappers
 * are built once, so every property read returns the same object.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst {
    /// <summary>
    ///Provides acces to the EBURst component.
    ///</summary>
    public class EBURstClass {
        
        /// <summary>
        /// These COUNt, SLOPe and SOURce types live in the EBURst namespace. They are distinct from
        /// the types with the same names under TRIGger:DELay.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.COUNt.COUNtClass _COUNtField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.IDLE.IDLEClass _IDLEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Children are built in declaration order. An exception escaping any of these constructors
        /// abandons the whole EBURst object.
        /// </summary>
        internal EBURstClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.COUNt.COUNtClass(rh);
            this._IDLEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.IDLE.IDLEClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.IDLE.IDLEClass IDLE {
            get {
                return this._IDLEField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
