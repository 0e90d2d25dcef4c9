/*
 * Gives typed access to one SCPI node whose setting and reading both carry a string. The node's
 * behavior is resolved once at construction and used for every call. Commands use syntax 0 and
 * queries use syntax 1, so the timeout properties and Invoke indexes must stay paired.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.QUALifier.SOURce {
    public class SOURceClass {
        /// <summary>
        /// This field stays null when the lookup below throws NullReferenceException. Every member
        /// dereferences it without a check.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // If rh is null, or the node it returns is null, the resulting NullReferenceException
            // is caught and the object is still constructed. Any other failure propagates.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:QUALifier:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce &lt;source&gt;
        /// </summary>

        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce?
        /// </summary>

        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form, so this value only affects the Invoke(1, ...) calls
                // in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce
        /// </summary>
        public virtual void Command(uint QUALifier_M_, string source) {
            // Slot 0 holds the boxed index and slot 1 holds source, in that order. The int
            // overload differs only in the boxed type of slot 0.
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            paramsArray1[1] = (System.Object)source;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce
        /// </summary>
        public virtual void Command(int QUALifier_M_, string source) {
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            paramsArray1[1] = (System.Object)source;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce?
        /// </summary>
        public virtual void Query(uint QUALifier_M_, out string source) {
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            // A null first result becomes a null source. A non-string first result throws
            // InvalidCastException.
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            source = ((string)(retValues[0]));
        }

        /// <summary>
        /// SCPI command : MEASure[n][:QUALifier]:SOURce?
        /// </summary>
        public virtual void Query(int QUALifier_M_, out string source) {
            System.Object[] paramsArray1 = new System.Object[1];
            paramsArray1[0] = (System.Object)QUALifier_M_;
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            source = ((string)(retValues[0]));
        }
    }
}
