/*
 * Command-only wrapper for the head delete node. Each overload sends {channel, head text} to
 * Invoke(0). CommandTimeout reads or writes syntax entry 0 of the behavior resolved once in the
 * constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.HEAD.DELete {

    public class DELeteClass {
        
        /// <summary>
        /// Null when the lookup threw NullReferenceException; both members then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal DELeteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:HEAD:DELete")).Resource));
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
        /// The head text is forwarded without checks. The int and uint overloads differ only in the
        /// boxed channel type.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string chanProbeDeleteHead) {
            object[] p = new object[] {
                    CHANnel_N_,
                    chanProbeDeleteHead};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string chanProbeDeleteHead) {
            object[] p = new object[] {
                    CHANnel_N_,
                    chanProbeDeleteHead};
            object[] r = _behavior.Invoke(0, p);
            return;
        }
    }
}
