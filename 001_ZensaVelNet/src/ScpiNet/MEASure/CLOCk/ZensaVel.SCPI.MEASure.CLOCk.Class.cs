/*
 * Wraps the MEASure:CLOCk node and owns the METHod and VERTical wrappers, which the constructor
 * builds from the same source after its own lookup. Six Command overloads pair a state, given as
 * bool, int or string, with a source that is either a required string or an optional object. All
 * six send a two-element array through syntax 0. Query reads the state back as a bool through
 * syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk {
    using METHod;
    using VERTical;
    
    
    ///Measure the clock related values of the signal.
    public class CLOCkClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private METHodClass _METHodField;
        private VERTicalClass _VERTicalField;
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from this lookup is swallowed, and _behavior then stays
                // null while the child wrappers below are still built.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            this._METHodField = new METHodClass(rh);
            this._VERTicalField = new VERTicalClass(rh);
        }
        /// <summary>
        /// This is the Timeout of syntax entry 0, the index used by every Command overload.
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
        /// This is the Timeout of syntax entry 1, the index Query passes to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>Specifies how to measure the clock.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual METHodClass METHod {
            get {
                return this._METHodField;
            }
        }
        /// <summary>Specifies a specific function for the vertical component of the random jitter measurement.</summary>
        public virtual VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
        /// <summary>Specifies the source upon which to make the clock measurement.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(bool boolean, string source) {
            // This overload is chosen when the source is a string, and that value goes straight
            // into the array with no DBNull check.
            object[] inArgs = new object[] {
                    boolean,
                    source};
            this._behavior.Invoke(0, inArgs);
        }
        /// <summary>
        /// Overload resolution picks this form when the source is omitted or has a static type
        /// other than string. Command(true) sends {true, null}, and Command(true, DBNull.Value)
        /// sends the same array because DBNull.Value is mapped to null.
        /// </summary>
        public virtual void Command(bool boolean, object source = null) {
            object sourceArg = source;
            if ((source == System.DBNull.Value)) {
                sourceArg = null;
            }
            object[] inArgs = new object[] {
                    boolean,
                    sourceArg};
            this._behavior.Invoke(0, inArgs);
        }
        /// <summary>
        /// The int and string forms use the same two-slot layout as the bool forms; only the boxed
        /// type of the first entry changes.
        /// </summary>
        public virtual void Command(int boolean, string source) {
            object[] inArgs = new object[] {
                    boolean,
                    source};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(int boolean, object source = null) {
            object sourceArg = source;
            if ((source == System.DBNull.Value)) {
                sourceArg = null;
            }
            object[] inArgs = new object[] {
                    boolean,
                    sourceArg};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(string boolean, string source) {
            object[] inArgs = new object[] {
                    boolean,
                    source};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(string boolean, object source = null) {
            object sourceArg = source;
            if ((source == System.DBNull.Value)) {
                sourceArg = null;
            }
            object[] inArgs = new object[] {
                    boolean,
                    sourceArg};
            this._behavior.Invoke(0, inArgs);
        }
        /// <summary>
        /// Unboxes to bool, so a null reply throws NullReferenceException and a reply of any other
        /// boxed type throws InvalidCastException.
        /// </summary>
        public virtual void Query(out bool clock) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            clock = ((bool)(outArgs[0]));
        }
    }
}
