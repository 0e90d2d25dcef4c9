namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.ANALog.AUTO {
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;
    using System;


    /// <summary>
    /// The module class defines the bahaviors of the :ACQuire:SRATe:ANALog:AUTO command and query .
    /// </summary>
    public class AUTOClass {
        
        #region Private data
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException. Every member then throws
        /// NullReferenceException on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        #endregion
        
        #region Internal constructors
        /// <summary>
        /// Only NullReferenceException is swallowed. Other exceptions, including a failed IBehavior
        /// cast, leave the constructor.
        /// </summary>
        internal AUTOClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SRATe:ANALog:AUTO")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of AUTOClass.Command(Boolean). Zero means no timeout.
        /// Invokes ":ACQuire:SRATe:ANALog:AUTO &lt;boolean&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, used by every Command overload through Invoke(0,
                // ...).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of AUTOClass.Query(Int32). Zero means no timeout.
        /// Invokes ":ACQuire:SRATe:ANALog:AUTO?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, invoked by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :ACQuire:SRATe:ANALog:AUTO Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(bool boolean) {
            object[] args = new object[] {
                    boolean};
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:ANALog:AUTO Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(int boolean) {
            object[] args = new object[] {
                    boolean};
            // The int goes through unchanged, with no mapping to true or false here.
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:ANALog:AUTO Command
        /// </summary>
        /// <param name="boolean">
        /// </param>
        public virtual void Command(string boolean) {
            object[] args = new object[] {
                    boolean};
            // The text is forwarded as is, with no boolean parsing here.
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:ANALog:AUTO Query
        /// </summary>
        /// <param name="auto">
        /// </param>
        public virtual void Query(out int auto) {
            object[] args = new object[0];
            object[] ret = this._behavior.Invoke(1, args);
            // Read as Int32 even though Command accepts bool. ret[0] must be a boxed Int32, or
            // InvalidCastException is thrown.
            auto = ((int)(ret[0]));
        }
    }
}
