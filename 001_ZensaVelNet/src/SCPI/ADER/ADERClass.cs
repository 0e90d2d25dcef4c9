namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ADER {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :ADER command and query .
    /// </summary>
    public class ADERClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. QueryTimeout and Query then
        /// throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal ADERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught. A Resource that is not an IBehavior still
                // throws InvalidCastException here.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ADER")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of ADERClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ADER?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // This node has only a query, so the query sits at syntax index 0, unlike nodes
                // that also have a command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :ADER Query
        /// </summary>
        /// <param name="integer">
        /// </param>
        public virtual void Query(out int integer) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            // ret[0] must be a boxed Int32, or the unboxing cast throws InvalidCastException.
            integer = (int) ret[0];
        }
    }
}
