namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AER {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :AER command and query .
    /// </summary>
    public class AERClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Later calls then fail with
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal AERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The catch covers NullReferenceException only; a failed IBehavior cast
                // propagates.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AER")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of AERClass.Query(Int32). Zero means no timeout.
        /// Invokes ":AER?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Query-only node, so index 0 is the query syntax, matching Invoke(0, ...) below.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :AER Query
        /// </summary>
        /// <param name="integer">
        /// </param>
        public virtual void Query(out int integer) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            // The unboxing cast needs exactly an Int32 in ret[0]; other types throw
            // InvalidCastException.
            integer = (int) ret[0];
        }
    }
}
