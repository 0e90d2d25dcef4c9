namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ATER {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :ATER command and query .
    /// </summary>
    public class ATERClass {
        #region Private data
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException, and each member then throws on
        /// use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal ATERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed here, so an InvalidCastException still
                // escapes the constructor.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ATER")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of ATERClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ATER?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // With no command form, the query is syntax index 0, the same index Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :ATER Query
        /// </summary>
        /// <param name="string">
        /// </param>
        public virtual void Query(out int @string) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            // Despite its name, the out value is an int. ret[0] must hold a boxed Int32 or
            // InvalidCastException is thrown.
            @string = (int) ret[0];
        }
    }
}
