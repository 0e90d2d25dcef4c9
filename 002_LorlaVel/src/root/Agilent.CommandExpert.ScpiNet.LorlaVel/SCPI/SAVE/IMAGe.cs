/*
 * Groups the five child wrappers under SAVE:IMAGe and has no behavior of its own, so it sends
 * nothing itself. The constructor builds each child once from the shared source in field order,
 * and each property returns that same instance on every read. Because construction is eager,
 * creating this object runs every child's node lookup up front, and SAVEClass creates it inside
 * its own constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Agilent.CommandExpert;
    public class IMAGeClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FACTors.FACTorsClass _FACTorsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FORMat.FORMatClass _FORMatField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.INKSaver.INKSaverClass _INKSaverField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.PALette.PALetteClass _PALetteField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.STARt.STARtClass _STARtField;
        
        /// <summary>
        /// Each child resolves its own path independently, so a lookup that fails for one child
        /// leaves only that child's behavior null and does not stop the later ones from being
        /// built.
        /// </summary>
        internal IMAGeClass(ISource rh) {
            this._FACTorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FACTors.FACTorsClass(rh);
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FORMat.FORMatClass(rh);
            this._INKSaverField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.INKSaver.INKSaverClass(rh);
            this._PALetteField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.PALette.PALetteClass(rh);
            this._STARtField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.STARt.STARtClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FACTors.FACTorsClass FACTors {
            get {
                return this._FACTorsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.INKSaver.INKSaverClass INKSaver {
            get {
                return this._INKSaverField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.PALette.PALetteClass PALette {
            get {
                return this._PALetteField;
            }
        }
        
        /// <summary>
        /// This STARtClass is a different type from the RECall ones with the same name. It lives in
        /// the SAVE.IMAGe.STARt namespace and targets SAVE:IMAGe:STARt.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.IMAGe.STARt.STARtClass STARt {
            get {
                return this._STARtField;
            }
        }
    }
}
