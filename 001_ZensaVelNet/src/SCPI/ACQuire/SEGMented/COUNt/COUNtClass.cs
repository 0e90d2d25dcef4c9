namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.COUNt {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :ACQuire:SEGMented:COUNt command and query .
    /// </summary>
    public class COUNtClass {
        #region Private data
        /// <summary>
        /// Stays null if the lookup in the constructor throws NullReferenceException. Every member
        /// below then throws NullReferenceException on first use, not at construction.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        /// <summary>
        /// Only a NullReferenceException from the lookup or its Resource is swallowed. An
        /// InvalidCastException from the IBehavior cast still leaves the constructor.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SEGMented:COUNt")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the timeout of COUNtClass.Command(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:COUNt &lt;n&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax index 0 is the command form. It has to stay in step with Invoke(0, ...)
                // in both Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of COUNtClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:COUNt?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax index 1 is the query form, matched by Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:COUNt Command
        /// </summary>
        /// <param name="segments">
        /// </param>
        public virtual void Command(int segments) {
            object[] args = new object[] {                     segments};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:COUNt Command
        /// </summary>
        /// <param name="segments">
        /// </param>
        public virtual void Command(string segments) {
            // The text reaches the behavior unchanged, and no parsing or range check happens here.
            object[] args = new object[] {                     segments};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:COUNt Query
        /// </summary>
        /// <param name="segments">
        /// </param>
        public virtual void Query(out int segments) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            // This is an unboxing cast, so ret[0] must hold an Int32. Any other boxed type throws
            // InvalidCastException.
            segments = (int) ret[0];
        }
    }
}
