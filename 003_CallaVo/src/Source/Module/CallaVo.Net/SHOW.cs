/*
 * Wraps MEASure:SHOW, a setting that can be written as a bool, an int or a string and read back as
 * a bool. Each Command overload sends its single value unchanged through syntax 0, leaving any
 * conversion to the behavior. Query reads the first reply element of syntax 1. The two timeout
 * properties map to those same syntax indexes.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.SHOW {
    /// <summary>
    /// The SCPI SHOW command
    /// </summary>
    public class SHOWClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SHOWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SHOW")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
        /// <summary>
        /// Timeout of syntax 0, shared by all three Command overloads.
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
        /// command MEASure:SHOW 
        /// </summary>
        public virtual void Command(bool show) {
            // The bool is boxed as it is and sent as the only argument.
            object[] p = new object[] {
                    show};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:SHOW 
        /// </summary>
        public virtual void Command(int show) {
            // The int is sent as a boxed int and is not converted to bool here, so a value such as
            // 2 reaches the behavior unchanged.
            object[] p = new object[] {
                    show};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:SHOW 
        /// </summary>
        public virtual void Command(string show) {
            // The string form is passed through without any check in this class.
            object[] p = new object[] {
                    show};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:SHOW?
        /// </summary>
        public virtual void Query(out bool show) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(1, p);
            // The reply must be a boxed bool, whichever overload set the value; a reply of another
            // type makes the unboxing throw.
            show = ((bool)(r[0]));
        }
        #endregion
    }
}
