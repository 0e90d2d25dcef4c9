/*
 * Sets and reads a channel's vernier setting through the behavior at CHANnel:VERNier. The value
 * can be passed as a bool, an int or a string. Each form is boxed unchanged next to the channel
 * and sent on syntax 0. The query on syntax 1 always unboxes its first result as a bool, whichever
 * form was used to set it. The timeout properties act on those two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.VERNier {
    
    
    /// <summary>
    /// Provides access to VERNier commands.
    /// </summary>
    public  class VERNierClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VERNierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A swallowed NullReferenceException leaves _behavior null, and every member then
                // throws NullReferenceException on first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:VERNier")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is shared by all six Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query timeout in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is shared by both Query overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, bool vernier_value) {
            // The bool is boxed as a bool; no conversion to a number happens here.
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, int vernier_value) {
            // Int form: the number is boxed as an int, not converted to bool, so Invoke receives a
            // different argument type than it does from the bool overload.
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string vernier_value) {
            // Text form: the string is passed through unchanged.
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, bool vernier_value) {
            // The int-channel overloads mirror the uint ones. Command(1, true) binds here, while
            // Command(1u, true) binds to the uint version.
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, int vernier_value) {
            // Both arguments are int, so Command(1, 1) binds here rather than to the bool or
            // string form.
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier &lt;vernier_value&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, string vernier_value) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    vernier_value};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out bool vernier_value) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // Unboxing cast: only a boxed bool succeeds. A boxed int or a string throws
            // InvalidCastException, and null throws NullReferenceException.
            vernier_value = ((bool)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:VERNier?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out bool vernier_value) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            vernier_value = ((bool)(_result[0]));
        }
    }
}
