/*
 * Sets and reads a time of day through the SYSTem:TIME node as hours, minutes and seconds. Command
 * sends the three ints in that order through syntax 0. Query invokes syntax 1 and takes the three
 * values back by position from the reply.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SYSTem.TIME {
    
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:TIME")).Resource));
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
        
        public virtual void Command(int hours, int minutes, int seconds) {
            object[] _parameters;
            object[] _return;
            
            // No range check is made, so for example 25, 61, 61 goes to the behavior as three ints
            // exactly as given.
            _parameters = new object[] {
                    hours,
                    minutes,
                    seconds};
            
            _return = this._behavior.Invoke(0, _parameters);
        }
        
        public virtual void Query(out int hours, out int minutes, out int seconds) {
            object[] _parameters;
            object[] _return;
            
            _parameters = new object[0];
            
            _return = this._behavior.Invoke(1, _parameters);
            // The reply must hold at least three boxed ints in hours, minutes, seconds order. A
            // boxed double in any of these positions would fail the unboxing cast.
            hours = ((int)(_return[0]));
            minutes = ((int)(_return[1]));
            seconds = ((int)(_return[2]));
        }
    }
}
