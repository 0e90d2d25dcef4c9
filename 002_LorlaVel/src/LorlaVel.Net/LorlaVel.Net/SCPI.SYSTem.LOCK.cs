/*
 * Sets and reads a lock state through the SYSTem:LOCK node. Three Command overloads accept a bool,
 * an int or a string. Each puts that one value into a single-element array and invokes syntax 0,
 * so the behavior alone decides how each type is encoded. Query invokes syntax 1 and unboxes the
 * first result as a bool. This class shares only its name with the LOCKClass under PROTection; it
 * is a separate type bound to a different path.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.LOCK {
    
    public class LOCKClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LOCKClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:LOCK")).Resource));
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
        
        public virtual void Command(bool value) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    value};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        /// <summary>
        /// The int is boxed as an int, not converted to bool, so 0, 1 or any other number reaches
        /// the behavior as written.
        /// </summary>
        public virtual void Command(int value) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    value};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Command(string value) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[] {
                    value};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out bool value) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // Whichever overload set the value, the reply must come back as a boxed bool. A boxed
            // int here would throw InvalidCastException.
            value = ((bool)(_return[0]));
        }
    }
}
