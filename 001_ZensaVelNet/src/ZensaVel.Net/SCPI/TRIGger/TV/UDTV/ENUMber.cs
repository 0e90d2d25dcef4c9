/*
 * Sets and reads the count of the TRIGger:TV:UDTV:ENUMber node through a behavior looked up once
 * in the constructor. Both Command overloads run syntax 0 with a single argument, given either as
 * a number or as a string. Query runs syntax 1 with no arguments and returns the first result as
 * an int.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.ENUMber {
    public class ENUMberClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so every later member call
        /// throws NullReferenceException.
        /// </summary>
        internal ENUMberClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TV:UDTV:ENUMber")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// This is the timeout of syntax 0, the one both Command overloads run. The timeout of
        /// syntax 1 is set separately through QueryTimeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(int count) {
            object[] parameters = new object[] {
                    count};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Passes the string through unchanged, so a text form of the count reaches the behavior as
        /// a string.
        /// </summary>
        public virtual void Command(string count) {
            object[] parameters = new object[] {
                    count};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out int count) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // Unboxing needs a boxed int as the first result. A boxed long or double throws
            // InvalidCastException, and a null throws NullReferenceException.
            count = ((int)(returns[0]));
        }
    }
}
