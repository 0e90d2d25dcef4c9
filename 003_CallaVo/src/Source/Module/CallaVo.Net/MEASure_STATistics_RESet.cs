/*
 * Wraps the MEASure:STATistics:RESet node. Its only operation is a command with no arguments, sent
 * through syntax 0. The node is resolved once in the constructor, and CommandTimeout controls that
 * syntax's timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.RESet {
    /// <summary>
    /// The SCPI RESet command
    /// </summary>
    public class RESetClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:RESet")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// command MEASure:STATistics:RESet
        /// </summary>
        public virtual void Command() {
            // An empty argument array is sent, and the returned array is not used.
            object[] p = new object[0];
            _behavior.Invoke(0, p);
        }
        #endregion
    }
}
