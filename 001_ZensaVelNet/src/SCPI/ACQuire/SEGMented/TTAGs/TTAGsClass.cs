namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SEGMented.TTAGs {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :ACQuire:SEGMented:TTAGs command and query .
    /// </summary>
    public class TTAGsClass {
        #region Private data
        /// <summary>
        /// Stays null when the lookup throws NullReferenceException. Later calls then fail with
        /// NullReferenceException instead of the constructor failing.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion

        #region Internal constructors
        /// <summary>
        /// Only NullReferenceException is caught, so a wrong Resource type still throws
        /// InvalidCastException from here.
        /// </summary>
        internal TTAGsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SEGMented:TTAGs")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        #endregion

        /// <summary>
        /// Gets or sets the timeout of TTAGsClass.Command(Boolean). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:TTAGs &lt;boolean&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax. All three Command overloads invoke 0 and share
                // this one timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of TTAGsClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SEGMented:TTAGs?"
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
        /// :ACQuire:SEGMented:TTAGs Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(bool boolean) {
            object[] args = new object[] {                     boolean};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:TTAGs Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(int boolean) {
            // The int is passed through as is, with no mapping to true or false here.
            object[] args = new object[] {                     boolean};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:TTAGs Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(string boolean) {
            // The text is forwarded unchanged and is not parsed as a boolean here.
            object[] args = new object[] {                     boolean};
            _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SEGMented:TTAGs Query
        /// </summary>
        /// <param name="ttags">
        /// </param>
        public virtual void Query(out int ttags) {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            // The reply is unboxed as Int32, not bool, so ret[0] must hold an Int32. Any other
            // boxed type throws InvalidCastException.
            ttags = (int) ret[0];
        }
    }
}
