/*
 * Wraps the MTESt:RMODe:TIME node so callers can send a time value, with or without units, and
 * read it back as a double. The one IBehavior found in the constructor serves every member. Syntax
 * 0 carries the commands and the CommandTimeout, and syntax 1 carries the query and the
 * QueryTimeout.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.RMODe.TIME {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:RMODe:TIME command/query.
    ///Control the stop condition for a mask test.
    /// </summary>
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught, for example when rh or the node is null.
                // In that case _behavior stays null and every member below throws on first use. A
                // Resource that is not an IBehavior still throws InvalidCastException from here.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:RMODe:TIME")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout to use when invoking the Command method.
        /// </summary>
        public virtual int CommandTimeout {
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
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double seconds) {
            object[] parameters = new object[] {
                    seconds};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double seconds, string secondsUnits) {
            // Command(2.5, "ms") sends one UnitaryValue built from 2.5 and "ms" in place of the
            // bare 2.5 that the overload above sends.
            object[] parameters = new object[] {
                    new UnitaryValue(seconds, secondsUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double seconds) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // This is an unboxing cast, so results[0] must be a boxed double. A boxed int such as
            // 5 throws InvalidCastException and is not converted.
            seconds = ((double)(results[0]));
        }
    }
}
