/*
 * Sets and reads a date through the SYSTem:DATE node as three separate fields. Two Command
 * overloads share syntax 0 and differ only in whether month is an int or a string. Query uses
 * syntax 1 and splits the returned array by position into year, month and day. The timeouts follow
 * the same index split.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.DATE {
    
    public class DATEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:DATE")).Resource));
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
        
        public virtual void Command(int year, int month, int day) {
            object[] _parameters;
            object[] _return;
            
            // Fields go out in year, month, day order with no range check, so a value such as
            // month 13 reaches the behavior as given.
            _parameters = new object[] {
                    year,
                    month,
                    day};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Command(int year, string month, int day) {
            object[] _parameters;
            object[] _return;
            
            // Only the runtime type of the middle element differs from the int overload. Positions
            // and syntax index are the same, so the behavior must accept either type there.
            _parameters = new object[] {
                    year,
                    month,
                    day};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out int year, out int month, out int day) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // Results are read by position, so the array must hold at least three elements, each a
            // boxed int. A string month in the reply would fail the cast.
            year = ((int)(_return[0]));
            month = ((int)(_return[1]));
            day = ((int)(_return[2]));
        }
    }
}
