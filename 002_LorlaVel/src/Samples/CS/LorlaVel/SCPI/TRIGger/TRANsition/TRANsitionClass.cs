/*
 * Groups the four TRIGger:TRANsition wrappers, QUALifier, SLOPe, SOURce and TIME, behind one
 * object. The same source is passed to each. Each child resolves its own node and behavior, so
 * this class holds no behavior itself. Callers reach a setting by chaining, for example through
 * TIME and then a Command or Query call on it.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition {
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.QUALifier;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SLOPe;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SOURce;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TIME;
    
    
    public class TRANsitionClass {
        private QUALifier.QUALifierClass _QUALifierField;

        private SLOPe.SLOPeClass _SLOPeField;

        private SOURce.SOURceClass _SOURceField;

        private TIME.TIMEClass _TIMEField;

        /// <summary>
        /// All four children are built eagerly, in field order, from the one source. A
        /// NullReferenceException in any child's lookup is caught inside that child, so
        /// construction here completes, and the failure only shows when that child's members are
        /// used.
        /// </summary>
        internal TRANsitionClass(ISource rh) {
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.QUALifier.QUALifierClass(rh);
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SLOPe.SLOPeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SOURce.SOURceClass(rh);
            this._TIMEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TIME.TIMEClass(rh);
        }

        /// <summary>
        /// Returns the same instance on every call, so timeouts set through it apply to that one
        /// wrapper.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.QUALifier.QUALifierClass QUALifier {
            get {
                return this._QUALifierField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }

        /// <summary>
        /// This TIMEClass is the TRIGger:TRANsition one and shares only its name with the SHOLd
        /// grouping type.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TIME.TIMEClass TIME {
            get {
                return this._TIMEField;
            }
        }
    }
}
