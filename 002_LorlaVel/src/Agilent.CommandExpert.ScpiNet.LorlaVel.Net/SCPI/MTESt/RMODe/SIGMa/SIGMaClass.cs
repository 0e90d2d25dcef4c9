using System;
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.SIGMa {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:RMODe:SIGMa command/query.
    ///Controls the sigma level when RSIGma is selected as the mask testing failure mode.
    /// </summary>
    public class SIGMaClass {
        
        /// <summary>
        /// Resolved once. A NullReferenceException during lookup leaves this null, and every member
        /// then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SIGMaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RMODe:SIGMa")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the syntax Command invokes, so this timeout applies to Command only.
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
            // Index 1 is the syntax Query invokes. Keep it aligned with the Invoke index.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Send the MTESt:RMODe:SIGMa command.
        /// </summary>
        /// <param name="level">
        /// </param>
        public virtual void Command(double level) {
            // The level is sent as a bare double with no unit.
            object[] parameters = new object[] {
                    level};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invoke the MTESt:RMODe:SIGMa query.
        /// </summary>
        /// <param name="level">
        /// </param>
        public virtual void Query(out double level) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // The unboxing cast needs a boxed double. A boxed int or float throws
            // InvalidCastException even though its value would convert, and an empty result array
            // throws IndexOutOfRangeException.
            level = ((double)(results[0]));
        }
    }
}
