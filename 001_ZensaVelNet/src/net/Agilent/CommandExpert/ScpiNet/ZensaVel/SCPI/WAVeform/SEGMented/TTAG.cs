/*
 * Reads the time tag of the WAVeform:SEGMented:TTAG node as a double. The behavior is looked up
 * once in the constructor, and QueryTimeout and Query share syntax index 0, so changing the
 * timeout affects the next Query.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.TTAG {
    /// <summary>
    /// TTAG service class.
    /// </summary>
    public class TTAGClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TTAGClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh or a missing node is caught below and leaves _behavior null, so both
                // members then throw NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:SEGMented:TTAG")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for Query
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
        /// Query segmented data time tag.
        /// <para>Queries the parameters: delta_time</para>
        /// </summary>
        public virtual void Query(out double delta_time) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            // Unboxing to double needs a boxed double, so a boxed float or int from the behavior
            // throws InvalidCastException.
            delta_time = ((double)(_returnArray[0]));
        }
    }
}
