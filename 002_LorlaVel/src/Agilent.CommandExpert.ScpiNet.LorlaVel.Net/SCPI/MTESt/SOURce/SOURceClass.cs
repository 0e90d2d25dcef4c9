using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SOURce {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SOURce command/query.
    ///Control the source on which to perform mask testing.
    /// </summary>
    public class SOURceClass {
        
        /// <summary>
        /// Resolved once. A NullReferenceException during lookup is swallowed and leaves this null,
        /// so every member then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the command syntax, so this timeout applies only to Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Query method.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 is the query syntax and must stay in step with Invoke(1) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Send the MTESt:SOURce command.
        /// </summary>
        /// <param name="source">
        /// </param>
        public virtual void Command(string source) {
            // The source text is sent as given. Nothing here checks it against the allowed
            // sources.
            object[] parameters = new object[] {
                    source};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invoke the MTESt:SOURce query.
        /// </summary>
        /// <param name="source">
        /// </param>
        public virtual void Query(out string source) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // This is a reference cast, so a null result yields a null source without error. A
            // non-string result throws InvalidCastException, and an empty array throws
            // IndexOutOfRangeException.
            source = ((string)(results[0]));
        }
    }
}
