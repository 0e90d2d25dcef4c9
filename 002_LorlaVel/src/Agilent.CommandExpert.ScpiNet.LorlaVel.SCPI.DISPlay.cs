/*
 * Builds the DISPlay branch of the command tree. The constructor looks up the DISPlay node for its
 * own Query, then creates one child wrapper per subcommand, and each child does its own lookup on
 * the same source. The child properties return those instances, so every read of, say, LABel gives
 * the same object created once in the constructor. Query invokes syntax 0 with no arguments and
 * returns the first result element as a string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay {
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.CLEar;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.DATA;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.LABel;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.LABList;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.PERSistence;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.VECTors;
    using System;
    
    
    public class DISPlayClass {
        
        private CLEarClass _CLEarField;
        
        private DATAClass _DATAField;
        
        private LABelClass _LABelField;
        
        private LABListClass _LABListField;
        
        private PERSistenceClass _PERSistenceField;
        
        private VECTorsClass _VECTorsField;
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// This object's own NullReferenceException is swallowed before the children are built, so
        /// a missing DISPlay node still lets the children be created. An exception escaping any
        /// child constructor, such as InvalidCastException, stops construction of this object.
        /// </summary>
        internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DISPlay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Children are built in a fixed order from the same rh. If one child's constructor
            // throws, the children after it are never created and this object is not returned.
            this._CLEarField = new CLEarClass(rh);
            this._DATAField = new DATAClass(rh);
            this._LABelField = new LABelClass(rh);
            this._LABListField = new LABListClass(rh);
            this._PERSistenceField = new PERSistenceClass(rh);
            this._VECTorsField = new VECTorsClass(rh);
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the instance created in the constructor. The field is never reassigned, so
        /// repeated reads give the same object.
        /// </summary>
        public virtual CLEarClass CLEar {
            get {
                return this._CLEarField;
            }
        }
        
        public virtual DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual LABelClass LABel {
            get {
                return this._LABelField;
            }
        }
        
        public virtual LABListClass LABList {
            get {
                return this._LABListField;
            }
        }
        
        public virtual PERSistenceClass PERSistence {
            get {
                return this._PERSistenceField;
            }
        }
        
        public virtual VECTorsClass VECTors {
            get {
                return this._VECTorsField;
            }
        }
        
        public virtual void Query(out string setup) {
            object[] arguments = new object[0];
            object[] resultArray = this._behavior.Invoke(0, arguments);
            // A null element gives a null setup string; an element that is not a string throws
            // InvalidCastException.
            setup = ((string)(resultArray[0]));
        }
    }
}
