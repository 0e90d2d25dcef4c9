namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.VERTical {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :AUToscale:VERTical command and query .
    /// </summary>
    public class VERTicalClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, so Command and CommandTimeout
        /// then throw on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        internal VERTicalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed. A Resource of the wrong type still
                // throws InvalidCastException.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale:VERTical")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of VERTicalClass.Command(String). Zero means no timeout.
        /// Invokes ":AUToscale:VERTical &lt;channel&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // This node has only a command, so index 0 is its sole syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :AUToscale:VERTical Command
        /// </summary>
        /// <param name="channel">
        /// </param>
        public virtual void Command(string channel) {
            // The channel text is forwarded unchanged, with no validation here.
            object[] args = new object[] {                     channel};
            _behavior.Invoke(0, args);
        }
    }
}
