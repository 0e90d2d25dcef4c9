/*
 * Sends and reads the source string of TRIGger:WINDow:SOURce through a behavior looked up once
 * from the instrument source. Command runs syntax 0 with the string, and Query runs syntax 1 and
 * casts the first result to string. CommandTimeout and QueryTimeout change the descriptions of
 * those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.SOURce {
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so the first member used throws
        /// NullReferenceException.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:WINDow:SOURce")).Resource));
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
        
        public virtual void Command(string source) {
            object[] parameters = new object[] {
                    source};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string source) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // A non-string first item throws InvalidCastException; a null item is returned as
            // null.
            source = ((string)(returns[0]));
        }
    }
}
