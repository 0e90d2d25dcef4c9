/*
 * Gives per-channel access to the probe gain, handled entirely as text. Command passes {channel,
 * gain string} to Invoke(0). Query passes {channel} to Invoke(1) and returns reply item 0 as a
 * string. The behavior comes from the CHANnel:PROBe:GAIN path, which is separate from the
 * external-probe gain node. The timeout properties edit its syntax entries 0 and 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.GAIN {

    public class GAINClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException, after which every member throws when
        /// used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal GAINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:GAIN")).Resource));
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
        /// There is no numeric overload here, so a gain of 10 must be passed as the string "10".
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string gain) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string gain) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain};
            object[] r = _behavior.Invoke(0, p);
            return;
        }


        /// <summary>
        /// The result stays a string; any numeric conversion is left to the caller.
        /// </summary>
        public virtual void Query(uint CHANnel_N_, out string gain) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            gain = ((string)(r[0]));
        }

        public virtual void Query(int CHANnel_N_, out string gain) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            gain = ((string)(r[0]));
        }
    }
}
