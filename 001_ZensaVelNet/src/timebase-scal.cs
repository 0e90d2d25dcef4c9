/*
 * Provides typed access to the "TIMebase:SCALe" node of the source's "SCPI" tree. A time is
 * written as a plain number, a number with a unit, or text, and read back as a double. The
 * constructor keeps the node's behavior. Writes invoke its syntax slot 0 and the query invokes
 * slot 1, and the two timeout properties adjust those same slots.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.SCALe {
    using System;
    
    
    public class SCALeClass {
        
        /// <summary>
        /// Remains null after a lookup that threw NullReferenceException; every member then throws
        /// on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:SCALe")).Resource));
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
        
        public virtual void Command(double time) {
            object[] arguments = new object[] {
                    time};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double time, System.String timeUnits) {
            // Command(100, "us") sends one UnitaryValue carrying 100 and "us", not two separate
            // arguments.
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string time) {
            object[] arguments = new object[] {
                    time};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out double time) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // result[0] must be a boxed double for this unboxing cast; any other type, or null,
            // throws.
            time = ((double)(result[0]));
        }
    }
}
