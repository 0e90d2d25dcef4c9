/*
 * Wraps a query-only SCPI node that returns its result list as a string. The node has a single
 * syntax, so both the timeout property and Query use index 0. The behavior is looked up once when
 * the object is built.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RESults {
    public class RESultsClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException during lookup is swallowed and leaves _behavior null.
        /// </summary>
        internal RESultsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RESults")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure:RESults?
        /// </summary>

        public virtual int QueryTimeout {
            get {
                // There is no command form here, so index 0 is the query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure:RESults?
        /// </summary>
        public virtual void Query(out string result_list) {
            // An empty argument array is sent because the query takes no parameters. The first
            // returned value is cast to string, and null passes through as null.
            System.Object[] paramsArray1 = new System.Object[0];
            System.Object[] retValues = _behavior.Invoke(0, paramsArray1);
            result_list = ((string)(retValues[0]));
        }
    }
}
