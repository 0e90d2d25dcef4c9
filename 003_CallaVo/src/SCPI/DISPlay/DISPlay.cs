/*
 * Groups the seven display subnodes of the command tree. The constructor builds every child
 * eagerly from the one source it receives from SCPIClass. Each read-only property returns the
 * child created there, so repeated reads give the same object. The class sends nothing itself;
 * commands go through the children.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay {
    #pragma warning disable 1591
    
    public class DISPlayClass {
        
        /// <summary>
        /// There is one field per child, and adding a child means adding a field, a constructor
        /// line and a property together.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.CONNect.CONNectClass _CONNectField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DATA.DATAClass _DATAField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABList.LABListClass _LABListField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABel.LABelClass _LABelField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.PERSistence.PERSistenceClass _PERSistenceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.VECTors.VECTorsClass _VECTorsField;
        
        /// <summary>
        /// Children are built in declaration order. If any child constructor throws, the exception
        /// propagates out of this constructor and out of SCPIClass, so no half-built display node
        /// reaches callers.
        /// </summary>
        internal DISPlayClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._CONNectField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.CONNect.CONNectClass(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DATA.DATAClass(rh);
            this._LABListField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABList.LABListClass(rh);
            this._LABelField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABel.LABelClass(rh);
            this._PERSistenceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.PERSistence.PERSistenceClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.SOURce.SOURceClass(rh);
            this._VECTorsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.VECTors.VECTorsClass(rh);
        }
        
        /// <summary>
        /// The properties are virtual, so a subclass can return other objects; the fields
        /// themselves are assigned only in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.CONNect.CONNectClass CONNect {
            get {
                return this._CONNectField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABList.LABListClass LABList {
            get {
                return this._LABListField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABel.LABelClass LABel {
            get {
                return this._LABelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.PERSistence.PERSistenceClass PERSistence {
            get {
                return this._PERSistenceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.VECTors.VECTorsClass VECTors {
            get {
                return this._VECTorsField;
            }
        }
    }
    #pragma warning restore 1591
}
