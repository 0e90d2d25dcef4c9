/*
 * Wraps the MEASure:STATistics:INCRement node. Its only operation is a command with no arguments,
 * sent through syntax 0. The constructor resolves the node once, and CommandTimeout reads or
 * writes that syntax's timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.STATistics.INCRement {
    /// <summary>
    /// The SCPI INCRement command
    /// </summary>
    public class INCRementClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal INCRementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:INCRement")).Resource));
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
        /// command MEASure:STATistics:INCRement
        /// </summary>
        public virtual void Command() {
            // An empty array, not null, is passed because the syntax takes no parameters.
            object[] p = new object[0];
            _behavior.Invoke(0, p);
        }
        #endregion
    }
}
