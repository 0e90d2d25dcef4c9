/*
 * Makes the "TIMebase:WINDow:RANGe" node of the source's "SCPI" tree callable with typed values. A
 * range is written as a number, a number with a unit, or text, and read back as a double. The
 * behavior fetched in the constructor holds two syntaxes. Slot 0 is used by all three Command
 * overloads and by CommandTimeout, and slot 1 by Query and QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.WINDow.RANGe {
    using System;
    
    
    public class RANGeClass {
        
        /// <summary>
        /// Null after a lookup that threw NullReferenceException; each member then throws that
        /// exception.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:RANGe")).Resource));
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
                // Touches only the query syntax's timeout; CommandTimeout stays as it was.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double full_scale_range) {
            object[] arguments = new object[] {
                    full_scale_range};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double full_scale_range, System.String full_scale_rangeUnits) {
            // Command(0.2, "s") hands over one UnitaryValue of 0.2 with the unit "s".
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(full_scale_range, full_scale_rangeUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string full_scale_range) {
            object[] arguments = new object[] {
                    full_scale_range};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out double full_scale_range) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // result[0] is unboxed to double, so it must already be a boxed double. A boxed float
            // or int throws InvalidCastException.
            full_scale_range = ((double)(result[0]));
        }
    }
}
