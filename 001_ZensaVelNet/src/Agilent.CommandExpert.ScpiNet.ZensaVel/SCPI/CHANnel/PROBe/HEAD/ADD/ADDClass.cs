/*
 * Sends the head add command for a channel. This node has no query form, so only CommandTimeout
 * exists, and it is tied to syntax entry 0. Every overload calls Invoke(0) with three items: the
 * channel, the head text and an optional label. An omitted label or DBNull.Value is sent as null.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.ADD {

    public class ADDClass {
        
        /// <summary>
        /// Stays null if the constructor swallowed a NullReferenceException, so CommandTimeout and
        /// Command then throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal ADDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:HEAD:ADD")).Resource));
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

        /// <summary>
        /// A string label, or a literal null, binds to this overload and is passed unchanged.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string head, string label) {
            object[] p = new object[] {
                    CHANnel_N_,
                    head,
                    label};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// Omitting the label gives {channel, head, null}. DBNull.Value is mapped to null as well,
        /// so both calls send the same array.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string head, object label = null) {
            object _label = label;
            if ((label == (object)System.DBNull.Value)) {
                _label = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    head,
                    _label};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The int channel variants box the channel as int; the label handling matches the uint
        /// overloads.
        /// </summary>
        public virtual void Command(int CHANnel_N_, string head, string label) {
            object[] p = new object[] {
                    CHANnel_N_,
                    head,
                    label};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string head, object label = null) {
            object _label = label;
            if ((label == (object)System.DBNull.Value)) {
                _label = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    head,
                    _label};
            object[] r = _behavior.Invoke(0, p);
            return;
        }
    }
}
