/*
 * Sends and reads the on/off state of TRIGger:TV:UDTV:HSYNc through a behavior looked up once from
 * the source. The three Command overloads differ only in the boxed type of their single argument
 * (bool, int or string), and all run syntax 0. Query runs syntax 1 and returns the state as an
 * int, not a bool, so a state written as true comes back as a number.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.HSYNc {
    public class HSYNcClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so the members below throw
        /// NullReferenceException when called.
        /// </summary>
        internal HSYNcClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TV:UDTV:HSYNc")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This is the timeout of syntax 1, which only Query uses. Changing it does not affect the
        /// Command overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(bool boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Passes the int as given, so the value sent can be something other than 0 or 1.
        /// </summary>
        public virtual void Command(int boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out int state) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // The unbox cast needs a boxed int as the first result; a boxed bool or any other type
            // throws InvalidCastException.
            state = ((int)(returns[0]));
        }
    }
}
