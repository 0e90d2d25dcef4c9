#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SOURce {
    /// <summary>
    /// SOURce service class.
    /// </summary>
    public class SOURceClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:SOURce, with syntax 0 as the command and syntax 1 as the
                // query. A failed lookup leaves _behavior null, so later calls throw
                // NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for Command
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
        /// Timeout value for Query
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
        /// This command selects a source for waveform transfer operations.
        /// </summary>
        /// <param name="source">
        /// The ":WAVeform:SOURce" command selects the source for waveform data that
        /// you want to download or set the values.</param>
        public virtual void Command(string source) {
            object[] parameterValues = new object[] {
                    source};
            // The source string is sent unchanged as the only argument. It selects the source for
            // later WAVeform data transfers, so it has to be set before reading data for another
            // source.
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This command selects a source for waveform transfer operations.
        /// <para>Queries the parameters: source</para>
        /// </summary>
        /// <param name="source">
        /// The ":WAVeform:SOURce" command selects the source for waveform data that
        /// you want to download or set the values.</param>
        public virtual void Query(out string source) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            // The cast throws InvalidCastException unless result 0 is a string or null.
            source = ((string)(_returnArray[0]));
        }
    }
}
