/*
 * Wraps MEASure:SHOW, with a setting command at syntax 0 and a query at syntax 1 that returns a
 * bool. The three Command overloads take a bool, an int or a string and put the value,
 * unconverted, into the single argument slot, so interpreting it is left to the behavior. The
 * constructor resolves the behavior once in the same way as the other wrappers.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.SHOW {
    
    
    public class SHOWClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SHOWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:SHOW")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by all three Command overloads.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The bool is boxed as-is; nothing here maps it to an int or a string.
        /// </summary>
        public virtual void Command(bool show) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    show};
            this._behavior.Invoke(0, _arguments);
        }
        
        public virtual void Command(int show) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    show};
            this._behavior.Invoke(0, _arguments);
        }
        
        public virtual void Command(string show) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    show};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Unboxes the first returned element as bool, so it throws unless the behavior returned a
        /// boxed bool.
        /// </summary>
        public virtual void Query(out bool show) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            show = ((bool)(_retVal[0]));
        }
    }
}
