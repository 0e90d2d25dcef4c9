/*
 * Sends and reads the string tpoint setting of TRIGger:WINDow:TPOint through a behavior looked up
 * once from the source. Command runs syntax 0 with that string, and Query runs syntax 1 and casts
 * the first result to string. Each timeout property edits the syntax its matching call uses, for
 * later calls on this instance.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.TPOint {
    public class TPOintClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so later member calls throw
        /// NullReferenceException.
        /// </summary>
        internal TPOintClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:WINDow:TPOint")).Resource));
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
        
        public virtual void Command(string tpoint) {
            object[] parameters = new object[] {
                    tpoint};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out string tpoint) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // A non-string first item throws InvalidCastException; a null item is returned as
            // null.
            tpoint = ((string)(returns[0]));
        }
    }
}
