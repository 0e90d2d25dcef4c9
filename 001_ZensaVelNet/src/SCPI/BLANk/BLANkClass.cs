namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BLANk {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :BLANk command and query .
    /// </summary>
    public class BLANkClass {
        #region Private data
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException, and Command and CommandTimeout
        /// then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal BLANkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, so an InvalidCastException from the cast
                // still escapes.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BLANk")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of BLANkClass.Command(String). Zero means no timeout.
        /// Invokes ":BLANk &lt;blank&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Only a command syntax exists here, at index 0, matching Invoke(0, ...).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :BLANk Command
        /// </summary>
        /// <param name="blank">
        /// </param>
        public virtual void Command(string blank) {
            // The text is forwarded unchanged, with no check of allowed values here.
            object[] args = new object[] {                     blank};
            _behavior.Invoke(0, args);
        }
    }
}
