/*
 * Wraps the WAVeform:PREamble node of an instrument source so callers can read the whole preamble
 * as one string. The constructor resolves the behavior once, QueryTimeout tunes syntax 0, and
 * Query invokes that same syntax.
 */
#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.PREamble {
    /// <summary>
    /// PREamble service class.
    /// </summary>
    public class PREambleClass {
        /// <summary>
        /// Stays null when the node lookup hits a null reference, and every member below then
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PREambleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh, or a lookup that yields no node, is swallowed by the catch below. A
                // Resource of another type still throws InvalidCastException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:PREamble")).Resource));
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
        /// This query reads the waveform preamble information of the specified source.
        /// <para>Queries the parameters: preamble_data</para>
        /// </summary>
        public virtual void Query(out string preamble_data) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            preamble_data = ((string)(_returnArray[0]));
        }
    }
}
