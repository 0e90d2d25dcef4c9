/*
 * Wraps a query-only SCPI node that answers with one string. Syntax 0 is its only form, so the
 * timeout and the single Invoke share index 0. The behavior is resolved once in the constructor
 * and reused for every query.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.ALL {
    public class ALLClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// If rh or the node it returns is null, the exception is caught and this object keeps a
        /// null behavior.
        /// </summary>
        internal ALLClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RJDJ:ALL")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:ALL?
        /// </summary>

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:ALL?
        /// </summary>
        public virtual void Query(out string @string) {
            // No arguments are sent. retValues[0] is cast to string, so a non-string result throws
            // InvalidCastException.
            System.Object[] paramsArray1 = new System.Object[0];
            System.Object[] retValues = _behavior.Invoke(0, paramsArray1);
            @string = ((string)(retValues[0]));
        }
    }
}
