/*
 * Exposes the "MTERegister" node of the "SCPI" tree as one read-only query. Query calls Invoke(0)
 * with an empty array and returns element 0 as an int. QueryTimeout reads and writes the Timeout
 * of Syntaxes[0], the entry paired with that index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTERegister {
    #pragma warning disable 1591
    
    public class MTERegisterClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MTERegisterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTERegister")).Resource));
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
        
        public virtual void Query(out int value) {
            object[] parameters = new object[0];
            object[] _retValue = this._behavior.Invoke(0, parameters);
            // Element 0 must be a boxed int exactly. An empty result array throws
            // IndexOutOfRangeException.
            value = ((int)(_retValue[0]));
        }
    }
}
