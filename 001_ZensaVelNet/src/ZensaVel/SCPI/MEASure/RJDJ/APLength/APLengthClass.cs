/*
 * Wraps a query-only SCPI node that returns a single floating-point value. Its one syntax, at
 * index 0, serves both the timeout property and Query. The behavior is looked up once at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.APLength {
    public class APLengthClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Only NullReferenceException is caught here, and _behavior is then left null.
        /// </summary>
        internal APLengthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RJDJ:APLength")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:APLength?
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
        /// SCPI command : MEASure[n]:RJDJ:APLength?
        /// </summary>
        public virtual void Query(out double value) {
            System.Object[] paramsArray1 = new System.Object[0];
            System.Object[] retValues = _behavior.Invoke(0, paramsArray1);
            // This is an unboxing cast. The first result must be a boxed Double: a boxed Single or
            // Int32 throws InvalidCastException, and null throws NullReferenceException.
            value = ((double)(retValues[0]));
        }
    }
}
