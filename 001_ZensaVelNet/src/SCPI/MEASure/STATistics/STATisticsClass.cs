using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.STATistics {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class STATisticsClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for the MEASure:STATistics node. A NullReferenceException during the
        /// lookup is swallowed and leaves _behavior null, so later calls throw.
        /// </summary>
        internal STATisticsClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:STATistics"))).Resource)));
                return;
            }
            catch ( System.NullReferenceException ) {
            }
        }
        /// <summary>
        /// Command timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax used by both Command overloads. Index 1 below is
                // the query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Query timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// MEASure:STATistics {OFF | ON | 0 | 1};
        /// Retrieve measurement statistics.
        /// </summary>
        /// <param name="statistics">
        /// Parameter statistics. Range: OFF, ON.</param>
        public virtual void Command(int statistics ) {
            // The int form is for 0 or 1. The string overload below takes the ON or OFF keywords.
            // Neither checks the value before it is sent.
            object[] arg = new object[] { statistics };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:STATistics {OFF | ON | 0 | 1};
        /// Retrieve measurement statistics.
        /// </summary>
        /// <param name="statistics">
        /// Parameter statistics. Range: OFF, ON.</param>
        public virtual void Command(string statistics ) {
            object[] arg = new object[] { statistics };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:STATistics?;
        /// Returns measurement statistics.
        /// </summary>
        /// <param name="statisticsMode">
        /// Returned value {0 | 1}.</param>
        public virtual void Query(out string statisticsMode ) {
            object[] arg = new object[] {  };
            object[] res = _behavior.Invoke(1, arg );
            // The state comes back as text, {0 | 1} per the doc, not as an int. Callers must
            // compare strings.
            statisticsMode = ((string)(res[0]));
        }
    }
}
