/*
 * Wraps one SCPI node as a string command and a string query. The command goes through syntax 0
 * and the query through syntax 1. CommandTimeout and QueryTimeout read and write those entries
 * directly. The node's behavior is resolved once here and shared by all members.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.INTerpolate {
    public class INTerpolateClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Only NullReferenceException is caught. Other errors from GetNode or from the cast to
        /// IBehavior still propagate.
        /// </summary>
        internal INTerpolateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RJDJ:INTerpolate")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:INTerpolate &lt;interpolate&gt;
        /// </summary>

        public virtual int CommandTimeout {
            get {
                // Reading or writing this property throws NullReferenceException if construction
                // left _behavior null.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:INTerpolate?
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
        /// SCPI command : MEASure[n]:RJDJ:INTerpolate &lt;interpolate&gt;
        /// </summary>
        public virtual void Command(string interpolate) {
            // interpolate is boxed only as an object reference, so a null value reaches Invoke as
            // null.
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)interpolate;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:INTerpolate?
        /// </summary>
        public virtual void Query(out string interpolate) {
            System.Object[] paramsArray1 = new System.Object[0];
            // With no parameters to send, the array is empty. The first returned object becomes
            // the out value after a string cast.
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            interpolate = ((string)(retValues[0]));
        }
    }
}
