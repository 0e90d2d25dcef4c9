/*
 * Exposes the "TIMebase:POSition" node of the source's "SCPI" tree as typed calls that send a
 * number and read one back. The constructor looks up the node once and keeps its behavior, and
 * every other member only forwards to that behavior. Syntax slot 0 is the set form and slot 1 the
 * query form. The Command overloads therefore share CommandTimeout, and Query uses QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.POSition {
    using System;
    
    
    public class POSitionClass {
        
        /// <summary>
        /// Stays null if the lookup throws NullReferenceException, for example when the source is
        /// null. Each member then throws that same exception when it is first used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal POSitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:POSition")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Reads the timeout of the set syntax only; QueryTimeout is kept on slot 1.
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
        
        public virtual void Command(double position_value) {
            object[] arguments = new object[] {
                    position_value};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double position_value, System.String position_valueUnits) {
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(position_value, position_valueUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string position_value) {
            object[] arguments = new object[] {
                    position_value};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out double position_value) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // This is an unboxing cast, so result[0] must hold a boxed double. A boxed int, a
            // string or null throws here.
            position_value = ((double)(result[0]));
        }
    }
}
