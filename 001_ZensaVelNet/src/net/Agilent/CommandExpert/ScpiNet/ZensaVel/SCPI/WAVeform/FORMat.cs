#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.FORMat {
    /// <summary>
    /// FORMat service class.
    /// </summary>
    public class FORMatClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FORMatClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:FORMat, with syntax 0 as the command and syntax 1 as the
                // query. A NullReferenceException during lookup leaves _behavior null, so later
                // calls throw NullReferenceException.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:FORMat")).Resource));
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
        /// This command specifies the byte order in the data string returned by the :WAVeform:DATA? query.
        /// </summary>
        public virtual void Command(string format) {
            // The format string is sent as the only argument, with no validation here.
            object[] parameterValues = new object[] {
                    format};
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This command specifies the byte order in the data string returned by the :WAVeform:DATA? query.
        /// <para>Queries the parameters: format</para>
        /// </summary>
        public virtual void Query(out string format) {
            object[] parameterValues = new object[0];
            // The query sends no arguments. The empty array must still be passed, because results
            // come back in a separate array.
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            // The cast throws InvalidCastException unless result 0 is a string or null.
            format = ((string)(_returnArray[0]));
        }
    }
}
