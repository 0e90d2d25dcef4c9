namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.PLACement {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :AUToscale:PLACement command and query .
    /// </summary>
    public class PLACementClass {
        #region Private data
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. Members then throw
        /// NullReferenceException on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal PLACementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Catches NullReferenceException only; an InvalidCastException from the IBehavior
                // cast propagates.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale:PLACement")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of PLACementClass.Command(String). Zero means no timeout.
        /// Invokes ":AUToscale:PLACement &lt;placement&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, used by Command through Invoke(0, ...).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of PLACementClass.Query(String). Zero means no timeout.
        /// Invokes ":AUToscale:PLACement?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, used by Query through Invoke(1, ...).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :AUToscale:PLACement Command
        /// </summary>
        /// <param name="placement">
        /// </param>
        public virtual void Command(string placement) {
            // The placement text is passed through as is, and no allowed values are checked here.
            object[] args = new object[] {                     placement};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :AUToscale:PLACement Query
        /// </summary>
        /// <param name="placement">
        /// </param>
        public virtual void Query(out string placement) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            // A null in ret[0] comes back as null, and a non-string reply throws
            // InvalidCastException.
            placement = (string) ret[0];
        }
    }
}
