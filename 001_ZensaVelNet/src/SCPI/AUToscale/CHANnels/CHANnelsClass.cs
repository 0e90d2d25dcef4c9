namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.CHANnels {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :AUToscale:CHANnels command and query .
    /// </summary>
    public class CHANnelsClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, and every member then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal CHANnelsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, so a failed IBehavior cast still throws
                // from here.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale:CHANnels")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of CHANnelsClass.Command(String). Zero means no timeout.
        /// Invokes ":AUToscale:CHANnels &lt;channels&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, paired with Invoke(0, ...) in Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of CHANnelsClass.Query(String). Zero means no timeout.
        /// Invokes ":AUToscale:CHANnels?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, paired with Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :AUToscale:CHANnels Command
        /// </summary>
        /// <param name="channels">
        /// </param>
        public virtual void Command(string channels) {
            // The channel list is forwarded unchanged, with no splitting or validation here.
            object[] args = new object[] {                     channels};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :AUToscale:CHANnels Query
        /// </summary>
        /// <param name="channels">
        /// </param>
        public virtual void Query(out string channels) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            // This is a reference cast. A null in ret[0] yields null, and a non-string throws
            // InvalidCastException.
            channels = (string) ret[0];
        }
    }
}
