/*
 * Groups fourteen child node wrappers under DISPlay and gives all of them the same ISource. The
 * constructor creates each child once, in declaration order. Each property just returns the stored
 * instance, so callers share one object per child for the life of this DISPlayClass, and no lookup
 * happens when a property is read. The shown children (CGRade, COLumn, CONNect) swallow a
 * NullReferenceException from their own node lookup, so constructing this class can succeed even
 * when those nodes are missing. The failure then shows only when a command or query is issued.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay {
    using Agilent.CommandExpert.ScpiNet.ZensaVel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class DISPlayClass {
        
        private CGRade.CGRadeClass _CGRadeField;
        
        private COLumn.COLumnClass _COLumnField;
        
        private CONNect.CONNectClass _CONNectField;
        
        private DATA.DATAClass _DATAField;
        
        private GRATicule.GRATiculeClass _GRATiculeField;
        
        private LABel.LABelClass _LABelField;
        
        private LINE.LINEClass _LINEField;
        
        private PERSistence.PERSistenceClass _PERSistenceField;
        
        private ROW.ROWClass _ROWField;
        
        private SCOLor.SCOLorClass _SCOLorField;
        
        private STATus.STATusClass _STATusField;
        
        private STRing.STRingClass _STRingField;
        
        private TAB.TABClass _TABField;
        
        private TEXT.TEXTClass _TEXTField;
        
        /// <summary>
        /// It is internal, so only code in this assembly can build the tree. The same rh reference
        /// is handed to every child.
        /// </summary>
        internal DISPlayClass(ISource rh) {
            // CGRade's constructor also builds its LEVels child, so that node is looked up here
            // too.
            this._CGRadeField = new CGRade.CGRadeClass(rh);
            this._COLumnField = new COLumn.COLumnClass(rh);
            this._CONNectField = new CONNect.CONNectClass(rh);
            // If any child constructor throws an exception it does not catch itself, construction
            // of this class fails and no partly built instance is returned.
            this._DATAField = new DATA.DATAClass(rh);
            this._GRATiculeField = new GRATicule.GRATiculeClass(rh);
            this._LABelField = new LABel.LABelClass(rh);
            this._LINEField = new LINE.LINEClass(rh);
            this._PERSistenceField = new PERSistence.PERSistenceClass(rh);
            this._ROWField = new ROW.ROWClass(rh);
            this._SCOLorField = new SCOLor.SCOLorClass(rh);
            this._STATusField = new STATus.STATusClass(rh);
            this._STRingField = new STRing.STRingClass(rh);
            this._TABField = new TAB.TABClass(rh);
            this._TEXTField = new TEXT.TEXTClass(rh);
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, and the property never rebuilds it.
        /// Because it is virtual, a subclass may return a different object.
        /// </summary>
        public virtual CGRade.CGRadeClass CGRade {
            get {
                return this._CGRadeField;
            }
        }
        
        public virtual COLumn.COLumnClass COLumn {
            get {
                return this._COLumnField;
            }
        }
        
        public virtual CONNect.CONNectClass CONNect {
            get {
                return this._CONNectField;
            }
        }
        
        public virtual DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        
        public virtual GRATicule.GRATiculeClass GRATicule {
            get {
                return this._GRATiculeField;
            }
        }
        
        public virtual LABel.LABelClass LABel {
            get {
                return this._LABelField;
            }
        }
        
        public virtual LINE.LINEClass LINE {
            get {
                return this._LINEField;
            }
        }
        
        public virtual PERSistence.PERSistenceClass PERSistence {
            get {
                return this._PERSistenceField;
            }
        }
        
        public virtual ROW.ROWClass ROW {
            get {
                return this._ROWField;
            }
        }
        
        public virtual SCOLor.SCOLorClass SCOLor {
            get {
                return this._SCOLorField;
            }
        }
        
        public virtual STATus.STATusClass STATus {
            get {
                return this._STATusField;
            }
        }
        
        public virtual STRing.STRingClass STRing {
            get {
                return this._STRingField;
            }
        }
        
        public virtual TAB.TABClass TAB {
            get {
                return this._TABField;
            }
        }
        
        /// <summary>
        /// Like the other thirteen properties, this is only a getter, so the children cannot be
        /// swapped after construction except by overriding.
        /// </summary>
        public virtual TEXT.TEXTClass TEXT {
            get {
                return this._TEXTField;
            }
        }
    }
}
