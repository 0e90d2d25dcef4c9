/*
 * Wraps SEARch:TRANsition:TIME, a numeric setting that can be sent bare or with a unit and read
 * back as a double. Both Command overloads invoke syntax 0. The second overload wraps the number
 * and the unit string in a UnitaryValue, so the behavior receives them as one parameter. Query
 * invokes syntax 1 and unboxes the first returned element.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.TRANsition.TIME {
    
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:TRANsition:TIME")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[0]))).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[1]))).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)((object)(this._behavior.Syntaxes[1]))).Timeout = value;
            }
        }
        
        public virtual void Command(double time) {
            object[] _parameters;
            object[] _return;
            
            // A bare double is boxed as the single parameter. No unit travels with it, so its
            // meaning is left to the behavior.
            _parameters = new object[] {
                    time};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Command(double time, string timeUnits) {
            object[] _parameters;
            object[] _return;
            
            // Packing the value and the unit into one UnitaryValue keeps the parameter count at
            // one, the same as in the bare overload. Both overloads therefore fit the same syntax
            // 0.
            _parameters = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(((object)(time)), timeUnits)};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out double time) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // Unboxing needs the element to be a boxed double exactly. A boxed float or int would
            // throw InvalidCastException even though the number would fit.
            time = ((double)(_return[0]));
        }
    }
}
