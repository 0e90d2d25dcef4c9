/*
 * Reads a probe identifier per channel. The node is query-only, so its query is syntax entry 0.
 * QueryTimeout and Invoke therefore both use index 0 here, not 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.ID {

    public class IDClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException, after which the members throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal IDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:ID")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }


        /// <summary>
        /// Sends {channel} and casts reply item 0 to string. A non-string reply throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(uint CHANnel_N_, out string probe_id) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(0, p);
            probe_id = ((string)(r[0]));
        }

        public virtual void Query(int CHANnel_N_, out string probe_id) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(0, p);
            probe_id = ((string)(r[0]));
        }
    }
}
