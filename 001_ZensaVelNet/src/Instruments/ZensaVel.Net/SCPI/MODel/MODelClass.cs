/*
 * Exposes the "MODel" node of the "SCPI" tree as one query. Query calls Invoke(0) with an empty
 * array and returns element 0 as the model string. QueryTimeout reads and writes the Timeout of
 * Syntaxes[0], the entry at that same index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MODel {
    #pragma warning disable 1591
    
    public class MODelClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MODel")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out string model) {
            object[] parameters = new object[0];
            object[] _retValue = this._behavior.Invoke(0, parameters);
            // Casting to string accepts a null element and returns null. An element that is not a
            // string throws InvalidCastException.
            model = ((string)(_retValue[0]));
        }
    }
}
