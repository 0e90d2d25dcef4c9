/*
 * Moves a block of setup data to and from the SYSTem:SETup node as a string array. Command sends
 * the whole array as one parameter through syntax 0. Query reads the array back through syntax 1
 * from the first returned element. The timeouts map to the same two indices.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.SETup {
    
    public class SETupClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SETupClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:SETup")).Resource));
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
        
        public virtual void Command(string[] setup_data) {
            object[] _parameters;
            object[] _return;
            
            // The array becomes a single element of the object array, so its strings are not
            // spread into separate parameters. A null array is sent as a null element.
            _parameters = new object[] {
                    setup_data};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out string[] setup_data) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // The cast requires an actual string[]; an object[] holding strings would throw
            // InvalidCastException.
            setup_data = ((string[])(_return[0]));
        }
    }
}
