/*
 * Wraps MEASure:THResholds, a setting written and read as a single string: Command uses syntax 0
 * and Query uses syntax 1. The parameter is named @enum because enum is a C# keyword, and the @
 * only lets it be used as an identifier.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.THResholds {
    /// <summary>
    /// The SCPI THResholds command
    /// </summary>
    public class THResholdsClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal THResholdsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:THResholds")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Timeout for the command syntax at index 0.
        /// </summary>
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
        /// command MEASure:THResholds 
        /// </summary>
        public virtual void Command(string @enum) {
            // The string is sent unchanged and is not checked against any set of values here.
            object[] p = new object[] {
                    @enum};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:THResholds?
        /// </summary>
        public virtual void Query(out string @enum) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(1, p);
            // The first reply element must be a string or null.
            @enum = ((string)(r[0]));
        }
        #endregion
    }
}
