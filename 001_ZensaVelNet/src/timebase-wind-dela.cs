/*
 * Exposes the "TIMebase:WINDow:DELay" node of the source's "SCPI" tree. A delay is written as a
 * number, a number with a unit, or text, and read back as a double. All calls go through the
 * behavior resolved in the constructor: writes on syntax slot 0 and the read on slot 1.
 * CommandTimeout and QueryTimeout are bound to those two slots.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.WINDow.DELay {
    using System;
    
    
    public class DELayClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException; nothing reports this
        /// until a member is used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:DELay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double delay_value) {
            object[] arguments = new object[] {
                    delay_value};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double delay_value, System.String delay_valueUnits) {
            // The pair becomes one UnitaryValue, so Command(-1.5, "ns") passes a single argument
            // holding -1.5 and "ns".
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(delay_value, delay_valueUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string delay_value) {
            object[] arguments = new object[] {
                    delay_value};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out double delay_position) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // The read fills delay_position by unboxing result[0], which must be a boxed double;
            // otherwise this line throws.
            delay_position = ((double)(result[0]));
        }
    }
}
