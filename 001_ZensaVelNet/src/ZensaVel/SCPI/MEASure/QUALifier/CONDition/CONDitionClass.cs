/*
 * Wraps one node of the instrument's SCPI tree so callers can set and read it through typed
 * methods. The constructor looks the node up once and keeps its behavior object. Every Command
 * overload runs syntax 0 and every Query overload runs syntax 1, and the two timeout properties
 * edit those same two entries. Arguments go to the behavior as an object array in a fixed order,
 * and the behavior does the formatting and I/O.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier.CONDition {
    public class CONDitionClass {
        /// <summary>
        /// Every member below reads this field. It stays null if the constructor's lookup fails,
        /// and then every later call throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal CONDitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is swallowed here, for example when rh or the returned
            // node is null. An InvalidCastException from the cast, or any other exception, still
            // reaches the caller.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:QUALifier:CONDition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:CONDition &lt;condition&gt;
        /// </summary>

        public virtual int CommandTimeout {
            get {
                // Index 0 must match the Invoke(0, ...) calls in Command. The cast throws
                // InvalidCastException if that syntax entry is not an SCPI description.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:CONDition?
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
        /// SCPI command : MEASure[n][:QUALifier]:CONDition
        /// </summary>
        public virtual void Command(uint QUALifier_M_, string condition) {
            // The uint and int overloads build the same two-slot array. They differ only in
            // whether slot 0 holds a boxed UInt32 or a boxed Int32, and Invoke receives exactly
            // that value.
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            paramsArray1[1] = (System.Object)condition;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:CONDition
        /// </summary>
        public virtual void Command(int QUALifier_M_, string condition) {
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            paramsArray1[1] = (System.Object)condition;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:CONDition?
        /// </summary>
        public virtual void Query(uint QUALifier_M_, out string condition) {
            // Only the index is sent. retValues[0] is cast straight to string, so a null result
            // gives a null condition and a non-string result throws InvalidCastException.
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            condition = ((string)(retValues[0]));
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:CONDition?
        /// </summary>
        public virtual void Query(int QUALifier_M_, out string condition) {
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            condition = ((string)(retValues[0]));
        }
    }
}
