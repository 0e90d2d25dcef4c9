/*
 * Groups the two arm settings under TRIGger:DELay:ARM by building a SLOPe wrapper and a SOURce
 * wrapper from one instrument source. Each wrapper looks up its own SCPI node when it is built, so
 * this class holds no behavior of its own and only hands out those two objects.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM {
    /// <summary>
    ///Provides acces to the ARM component.
    ///</summary>
    public class ARMClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Both children get the same rh. A child whose node lookup hit a NullReferenceException is
        /// still created, just without a behavior.
        /// </summary>
        internal ARMClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}
