namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.INDex {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :ACQuire:SEGMented:INDex command and query .
    /// </summary>
    public class INDexClass {
        #region Private data
        /// <summary>
        /// Stays null if the node lookup throws NullReferenceException. Each timeout, Command and
        /// Query call then throws NullReferenceException when first used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        /// <summary>
        /// The NullReferenceException catch covers the lookup and Resource only. A failed cast to
        /// IBehavior still propagates to the caller.
        /// </summary>
        internal INDexClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SEGMented:INDex")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the timeout of INDexClass.Command(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:INDex &lt;index&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax. Both Command overloads invoke 0, so one timeout
                // governs them both.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of INDexClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:INDex?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, the same index Query passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:INDex Command
        /// </summary>
        /// <param name="index">
        /// </param>
        public virtual void Command(int index) {
            object[] args = new object[] {                     index};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:INDex Command
        /// </summary>
        /// <param name="index">
        /// </param>
        public virtual void Command(string index) {
            // The string is forwarded as is, with no check against the int range here.
            object[] args = new object[] {                     index};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:INDex Query
        /// </summary>
        /// <param name="index">
        /// </param>
        public virtual void Query(out int index) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            // Unboxing requires ret[0] to be exactly an Int32; a long or double throws
            // InvalidCastException.
            index = (int) ret[0];
        }
    }
}
