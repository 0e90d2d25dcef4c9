/*
 * Exposes one SCPI node as a string setter and a string getter. The setter runs syntax 0 and the
 * getter runs syntax 1. The matching timeout properties adjust those same syntax entries. The
 * constructor resolves the node once and every later call reuses it.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.BER {
    public class BERClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// The lookup can throw NullReferenceException when rh or its node is null. That exception
        /// is absorbed and _behavior stays null.
        /// </summary>
        internal BERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RJDJ:BER")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:BER &lt;string&gt;
        /// </summary>

        public virtual int CommandTimeout {
            get {
                // The cast requires the syntax entry to be an SCPI description. Otherwise
                // InvalidCastException is thrown.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:BER?
        /// </summary>

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:BER &lt;string&gt;
        /// </summary>
        public virtual void Command(string @string) {
            // The one-slot array holds the string unchanged, and Invoke index 0 selects the
            // command syntax.
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)@string;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:BER?
        /// </summary>
        public virtual void Query(out string ber) {
            System.Object[] paramsArray1 = new System.Object[0];
            // Index 1 selects the query syntax. retValues[0] is cast to string, and a null result
            // stays null.
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            ber = ((string)(retValues[0]));
        }
    }
}
