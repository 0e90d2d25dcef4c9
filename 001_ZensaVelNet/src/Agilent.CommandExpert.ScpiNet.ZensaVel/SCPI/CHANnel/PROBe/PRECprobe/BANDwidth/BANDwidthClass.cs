/*
 * Sets the precision probe bandwidth for a channel, with an optional boost value, and reads the
 * bandwidth back. Command overloads send three items to Invoke(0): the channel, the bandwidth text
 * and the boost. The boost can be a double, text, or omitted. Query sends only the channel to
 * Invoke(1) and returns reply item 0 as a string, so the boost is not read back. The timeouts map
 * to syntax entries 0 and 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.PRECprobe.BANDwidth {

    public class BANDwidthClass {
        
        /// <summary>
        /// Resolved once at construction and shared by all members; it stays null if the lookup
        /// threw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal BANDwidthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:PRECprobe:BANDwidth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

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
        /// A double boost is boxed as a double, for example {1u, bandwidth, 3.0}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string bandwidth, double boost_dB) {
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// Boost given as text. A literal null third argument binds here, because double cannot
        /// take null and string is more specific than object.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string bandwidth, string boost_dB) {
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// An omitted boost and DBNull.Value both become null, so Command(1u, bw) sends {1u, bw,
        /// null}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string bandwidth, object boost_dB = null) {
            object _boost_dB = boost_dB;
            // The reference comparison works because DBNull.Value is a single shared instance.
            if ((boost_dB == (object)System.DBNull.Value)) {
                _boost_dB = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    _boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The int channel overloads repeat the same three forms with the channel boxed as int.
        /// </summary>
        public virtual void Command(int CHANnel_N_, string bandwidth, double boost_dB) {
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string bandwidth, string boost_dB) {
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string bandwidth, object boost_dB = null) {
            object _boost_dB = boost_dB;
            if ((boost_dB == (object)System.DBNull.Value)) {
                _boost_dB = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    bandwidth,
                    _boost_dB};
            object[] r = _behavior.Invoke(0, p);
            return;
        }


        /// <summary>
        /// Only reply item 0 is read; any further items that Invoke returns are ignored.
        /// </summary>
        public virtual void Query(uint CHANnel_N_, out string bandwidth) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            bandwidth = ((string)(r[0]));
        }

        public virtual void Query(int CHANnel_N_, out string bandwidth) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            bandwidth = ((string)(r[0]));
        }
    }
}
