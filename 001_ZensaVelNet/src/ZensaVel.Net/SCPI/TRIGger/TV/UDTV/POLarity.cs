/*
 * Sends and reads the string polarity of TRIGger:TV:UDTV:POLarity through a behavior looked up
 * once in the constructor. Command runs syntax 0 with the polarity string, and Query runs syntax 1
 * and returns the first result as a string. Each timeout property is tied to the syntax its
 * matching call uses.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.POLarity {
    public class POLarityClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so every later member call
        /// throws NullReferenceException.
        /// </summary>
        internal POLarityClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TV:UDTV:POLarity")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string polarity) {
            object[] parameters = new object[] {
                    polarity};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string polarity) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // A non-string first result throws InvalidCastException; a null result is returned as
            // null.
            polarity = ((string)(returns[0]));
        }
    }
}
