/*
 * Reads the segment count of the WAVeform:SEGMented:COUNt node as an int. The constructor resolves
 * the behavior once, and QueryTimeout and Query both use syntax index 0, so a timeout set here
 * applies to the next Query.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.COUNt {
    /// <summary>
    /// COUNt service class.
    /// </summary>
    public class COUNtClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh or a missing node is caught below and leaves _behavior null, so
                // QueryTimeout and Query then throw NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:SEGMented:COUNt")).Resource));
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
        /// Query segmented data count.
        /// <para>Queries the parameters: index_number</para>
        /// </summary>
        public virtual void Query(out int index_number) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            // The unboxing cast needs the behavior to return a boxed int, and any other numeric
            // type throws InvalidCastException.
            index_number = ((int)(_returnArray[0]));
        }
    }
}
