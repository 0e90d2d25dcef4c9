/*
 * Wraps the SCPI node at CHANnel:PROBe:PRECprobe:ZSRC, which carries three syntaxes instead of
 * two. Command1 sends a channel, a response definition and an impedance through syntax 0. Command2
 * sends a channel, a response definition and a file string through syntax 1. Query3 sends only the
 * channel through syntax 2 and returns the first result as a string. Each timeout property acts on
 * the syntax its name matches, so the numbers 1, 2 and 3 line up with indexes 0, 1 and 2.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.ZSRC {
    public class ZSRCClass {
        /// <summary>
        /// Resolved once. A NullReferenceException during lookup leaves it null, after which each
        /// member throws when it reaches _behavior.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal ZSRCClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI" , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:PRECprobe:ZSRC")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        /// <summary>
        /// Index 0 belongs to Command1; Command2Timeout uses 1 and Query3Timeout uses 2, matching
        /// the indexes passed to Invoke below.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual int Query3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        /// <summary>
        /// Every Command1 overload builds a three-element array in the order channel, response
        /// definition, impedance, and invokes syntax 0.
        /// </summary>
        public virtual void Command1(uint CHANnel_N_, string responseDefinition, double impedance) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command1(uint CHANnel_N_, string responseDefinition, string impedance) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        /// <summary>
        /// With the default value, impedance can be left out and null is sent. DBNull.Value is also
        /// turned into null first, so Command1(1u, "x") and Command1(1u, "x", DBNull.Value) both
        /// send { 1u, "x", null }.
        /// </summary>
        public virtual void Command1(uint CHANnel_N_, string responseDefinition, object impedance = null) {
            // The == here compares references, which works because DBNull.Value is a single shared
            // instance.
            if ((impedance == global::System.DBNull.Value)) {
                impedance = default(object);
            }
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        /// <summary>
        /// A literal channel such as 2 binds to these int overloads. Passing null as the third
        /// argument picks the string overload over the object one, because string is the more
        /// specific type; both send null.
        /// </summary>
        public virtual void Command1(int CHANnel_N_, string responseDefinition, double impedance) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command1(int CHANnel_N_, string responseDefinition, string impedance) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command1(int CHANnel_N_, string responseDefinition, object impedance = null) {
            if ((impedance == global::System.DBNull.Value)) {
                impedance = default(object);
            }
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    impedance};
            _behavior.Invoke(0 , _params);
        }
        /// <summary>
        /// Same shape as Command1 but on syntax 1, with file_string in the third slot.
        /// </summary>
        public virtual void Command2(uint CHANnel_N_, string responseDefinition, string file_string) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    file_string};
            _behavior.Invoke(1 , _params);
        }
        /// <summary>
        /// An omitted file_string or DBNull.Value becomes null before the array is built.
        /// </summary>
        public virtual void Command2(uint CHANnel_N_, string responseDefinition, object file_string = null) {
            if ((file_string == global::System.DBNull.Value)) {
                file_string = default(object);
            }
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    file_string};
            _behavior.Invoke(1 , _params);
        }
        public virtual void Command2(int CHANnel_N_, string responseDefinition, string file_string) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    file_string};
            _behavior.Invoke(1 , _params);
        }
        public virtual void Command2(int CHANnel_N_, string responseDefinition, object file_string = null) {
            if ((file_string == global::System.DBNull.Value)) {
                file_string = default(object);
            }
            object[] _params = new object[] {
                    CHANnel_N_,
                    responseDefinition,
                    file_string};
            _behavior.Invoke(1 , _params);
        }
        /// <summary>
        /// Only the channel is sent. The reply's first element is cast to string, so null stays
        /// null and a non-string throws InvalidCastException.
        /// </summary>
        public virtual void Query3(uint CHANnel_N_, out string settings) {
            object[] _params = new object[] {
                    CHANnel_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(2 , _params);
            settings = ((string)(_outParams[0]));
        }
        public virtual void Query3(int CHANnel_N_, out string settings) {
            object[] _params = new object[] {
                    CHANnel_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(2 , _params);
            settings = ((string)(_outParams[0]));
        }
    }
}
