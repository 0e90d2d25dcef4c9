using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.BIND {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe:BIND command/query.
    ///Scale changes for all sources.
    /// </summary>
    public class BINDClass {
        
        /// <summary>
        /// Looked up once in the constructor. A NullReferenceException during lookup is caught and
        /// leaves this null, so every member then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BINDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:BIND")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
            // Slot 0 is invoked by Command, so this timeout governs all three Command overloads.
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
            // Slot 1 is invoked by Query. Keep this index matched to the Invoke index if the
            // syntax order changes.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Send the MTESt:SCALe:BIND command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(bool on_off) {
            // The bool, int and string overloads all hand one argument to syntax 0 as-is.
            // Conversion to instrument text is left to the behavior.
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Send the MTESt:SCALe:BIND command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(int on_off) {
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Send the MTESt:SCALe:BIND command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(string on_off) {
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invoke the MTESt:SCALe:BIND query.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Query(out bool on_off) {
            object[] parameters = new object[0];
            // No arguments are sent, and the reply comes back as an object array.
            object[] results = this._behavior.Invoke(1, parameters);
            // The first result must be a boxed bool. Another type throws InvalidCastException, and
            // an empty array throws IndexOutOfRangeException.
            on_off = ((bool)(results[0]));
        }
    }
}
