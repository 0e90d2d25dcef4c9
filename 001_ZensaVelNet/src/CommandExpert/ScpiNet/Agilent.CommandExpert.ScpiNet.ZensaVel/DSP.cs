/*
 * Wraps the SCPI node SYSTem:DSP as a one-string command and a one-string query. The constructor
 * resolves the node's IBehavior once. Command sends its string to syntax 0, Query invokes syntax 1
 * and returns the first result as a string, and the timeout properties are tied to those same two
 * indexes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.DSP {
    public class DSPClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// A NullReferenceException during the lookup is caught, which leaves _behavior null for
        /// every member below.
        /// </summary>
        internal DSPClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:DSP")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// There is no DBNull mapping here, so null or any text is passed straight through as the
        /// single element.
        /// </summary>
        public virtual void Command(string @string) {
            object[] oo = new object[] {@string};
            this._behavior.Invoke(0, oo);
        }

        /// <summary>
        /// The cast throws InvalidCastException if the first result is not a string. A null result
        /// gives null.
        /// </summary>
        public virtual void Query(out string @string) {
            object[] oo = new object[] {};
            oo = this._behavior.Invoke(1, oo);
            @string = ((string)(oo[0]));
        }
    }
}
