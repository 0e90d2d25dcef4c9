using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.FACTion.SAVE {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:RMODe:FACTion:SAVE command/query.
    ///Controls the save action to make after a mask testing failure occurs.
    /// </summary>
    public class SAVEClass {
        
        /// <summary>
        /// Looked up once at construction. A NullReferenceException during lookup is swallowed and
        /// leaves this null, so every member below throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SAVEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RMODe:FACTion:SAVE")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
            // Syntax 0 is the command syntax invoked by Command, so only Command calls use this
            // timeout. The cast requires an IScpiBehaviorDescription in that slot.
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
            // Syntax 1 is the query syntax. Its index must match the Invoke(1) used in Query.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Send the MTESt:RMODe:FACTion:SAVE command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(bool on_off) {
            // All three Command overloads send their one argument through syntax 0 as given. Any
            // conversion to instrument text happens in the behavior.
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Send the MTESt:RMODe:FACTion:SAVE command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(int on_off) {
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Send the MTESt:RMODe:FACTion:SAVE command.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Command(string on_off) {
            object[] parameters = new object[] {
                    on_off};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invoke the MTESt:RMODe:FACTion:SAVE query.
        /// </summary>
        /// <param name="on_off">
        /// </param>
        public virtual void Query(out bool on_off) {
            object[] parameters = new object[0];
            // No parameters are sent. Results arrive as an object array.
            object[] results = this._behavior.Invoke(1, parameters);
            // An unboxing cast, so the first result must be a boxed bool. Another type throws
            // InvalidCastException, and an empty array throws IndexOutOfRangeException.
            on_off = ((bool)(results[0]));
        }
    }
}
