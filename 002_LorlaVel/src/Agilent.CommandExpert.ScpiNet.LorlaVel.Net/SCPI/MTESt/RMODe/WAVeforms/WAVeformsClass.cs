using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.WAVeforms {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:RMODe:WAVeforms command/query.
    ///Controls the number of waveforms to acquire after a mask testing failure occurs.
    /// </summary>
    public class WAVeformsClass {
        
        /// <summary>
        /// Resolved once at construction. If the lookup throws NullReferenceException this remains
        /// null, and every member below throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal WAVeformsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RMODe:WAVeforms")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the command syntax, so only Command calls use this timeout.
            get {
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
            // Index 1 is the query syntax. It must stay in step with the Invoke index in Query.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Send the MTESt:RMODe:WAVeforms command.
        /// </summary>
        /// <param name="count">
        /// </param>
        public virtual void Command(double count) {
            // The count goes out as a double in a single-element array, unconverted.
            object[] parameters = new object[] {
                    count};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invoke the MTESt:RMODe:WAVeforms query.
        /// </summary>
        /// <param name="count">
        /// </param>
        public virtual void Query(out int count) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // This unboxing cast needs exactly a boxed int. A boxed double or long throws
            // InvalidCastException, and an empty result array throws IndexOutOfRangeException.
            count = ((int)(results[0]));
        }
    }
}
