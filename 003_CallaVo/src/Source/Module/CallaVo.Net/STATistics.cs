/*
 * Wraps MEASure:STATistics and also holds the INCRement and RESet child nodes, so callers reach
 * them as properties of one object. The constructor resolves this node's behavior, then always
 * builds both children from the same ISource, even when its own lookup threw. Command sends the
 * type as an int or a string through syntax 0, and Query reads it back as a string through syntax
 * 1.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics {
    /// <summary>
    /// The SCPI STATistics command
    /// </summary>
    public class STATisticsClass {
        
        /// <summary>
        /// This node's own behavior, null if its lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Created once in the constructor and returned by INCRement on every access.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.INCRement.INCRementClass _INCRementField;
        
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.RESet.RESetClass _RESetField;
        
        internal STATisticsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
            // Runs after the try block, so both children are built whatever the outcome of this
            // node's own lookup. Each child does its own lookup on rh.
            _INCRementField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.INCRement.INCRementClass(rh);
            _RESetField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.RESet.RESetClass(rh);
        }
        
        #region public properties
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the same instance every time; that instance has its own behavior and its own
        /// timeout.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.INCRement.INCRementClass INCRement {
            get {
                return _INCRementField;
            }
        }
        
        /// <summary>
        /// Returns the same RESet instance each time, created in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.RESet.RESetClass RESet {
            get {
                return _RESetField;
            }
        }
        #endregion
        
        #region public methods
        
        /// <summary>
        /// command MEASure:STATistics 
        /// </summary>
        public virtual void Command(int type) {
            // The int and string overloads both send their value unchanged; the behavior decides
            // which forms the node accepts.
            object[] p = new object[] {
                    type};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:STATistics 
        /// </summary>
        public virtual void Command(string type) {
            object[] p = new object[] {
                    type};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:STATistics?
        /// </summary>
        public virtual void Query(out string type) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(1, p);
            // The type is read back as a string even when it was set with the int overload.
            type = ((string)(r[0]));
        }
        #endregion
    }
}
