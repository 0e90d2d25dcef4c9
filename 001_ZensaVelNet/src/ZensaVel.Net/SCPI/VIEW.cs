/*
 * Sends the source string of the top-level VIEW node through a behavior looked up once in the
 * constructor. This node has only a command side: there is no Query and no QueryTimeout, and
 * CommandTimeout reads or changes syntax 0, the syntax that Command runs.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.VIEW {
    public class VIEWClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so both CommandTimeout and
        /// Command then throw NullReferenceException.
        /// </summary>
        internal VIEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("VIEW")).Resource));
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
        
        public virtual void Command(string source) {
            object[] parameters = new object[] {
                    source};
            _behavior.Invoke(0, parameters);
        }
    }
}
