/*
 * Exposes the "MTEEnable" node of the "SCPI" tree as a command and a query on one behavior object.
 * The command takes the mask as either an int or a string and sends it through Invoke(0). The
 * query sends nothing through Invoke(1) and reads back an int. CommandTimeout and QueryTimeout map
 * to Syntaxes[0] and Syntaxes[1], the same indices the two operations pass to Invoke.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTEEnable {
    #pragma warning disable 1591
    
    public class MTEEnableClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MTEEnableClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTEEnable")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Both Command overloads send a one-element array through Invoke(0, ...). The int form
        /// sends a boxed int and the string form sends the string, or null, unchanged; nothing here
        /// converts one form into the other.
        /// </summary>
        public virtual void Command(int enable_mask) {
            object[] parameters = new object[] {
                    enable_mask};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string enable_mask) {
            object[] parameters = new object[] {
                    enable_mask};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out int enable_mask) {
            object[] parameters = new object[0];
            object[] _retValue = this._behavior.Invoke(1, parameters);
            // Unboxing requires element 0 to be a boxed int; a boxed long or double throws
            // InvalidCastException.
            enable_mask = ((int)(_retValue[0]));
        }
    }
}
