#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.POINts {
    /// <summary>
    /// POINts service class.
    /// </summary>
    public class POINtsClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal POINtsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:POINts, which has only a query at syntax 0. A failed lookup
                // leaves _behavior null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:POINts")).Resource));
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
        /// This query reports the number of memory locations available in the instrument
        /// for the currently selected waveform data.
        /// <para>Queries the parameters: points</para>
        /// </summary>
        public virtual void Query(out int points) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            // Unboxing requires result 0 to be a boxed int exactly. A null result throws
            // NullReferenceException, and a boxed long or double throws InvalidCastException.
            points = ((int)(_returnArray[0]));
        }
    }
}
