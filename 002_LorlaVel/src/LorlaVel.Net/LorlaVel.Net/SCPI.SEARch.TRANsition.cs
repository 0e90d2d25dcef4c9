/*
 * Groups the four SEARch:TRANsition leaf wrappers under one object so that callers reach them as
 * properties. The constructor passes the same source to each child, and each child does its own
 * node lookup. The children are created once, and each property always returns the same instance.
 * Timeout changes made through a child therefore persist for the life of this object.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition {
    
    
    public class TRANsitionClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.QUALifier.QUALifierClass _QUALifierField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SLOPe.SLOPeClass _SLOPeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TIME.TIMEClass _TIMEField;
        
        internal TRANsitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The children have no order dependency. Each one catches a NullReferenceException
            // from its own lookup, so a node that resolves to null does not stop the others from
            // being built.
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.QUALifier.QUALifierClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SOURce.SOURceClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TIME.TIMEClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
