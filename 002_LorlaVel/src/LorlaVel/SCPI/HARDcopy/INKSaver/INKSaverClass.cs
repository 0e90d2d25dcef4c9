namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.INKSaver {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/INKSaver subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(bool value)
    ///Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
    ///
    ///- value default: "1"
    ///- value mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    ///
    ///
    ///Command(int value)
    ///Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
    ///
    ///- value default: "1"
    ///- value mapping:
    ///--   0 -&gt; "OFF"
    ///--   1 -&gt; "ON"
    ///
    ///
    ///Command(string value)
    ///Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
    ///
    ///- value default: "1"
    ///
    ///
    ///Query(out bool value)
    ///Invokes the following SCPI command: :HARDcopy:INKSaver?
    ///- value mapping:
    ///--   "0" -&gt; "OFF"
    ///--   "1" -&gt; "ON"
    /// </summary>
    public class INKSaverClass {
        
        /// <summary>
        /// Remains null if the constructor's lookup threw NullReferenceException. Every member then
        /// throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A null rh, or a lookup that yields null, is absorbed by the catch, and construction does
        /// not fail.
        /// </summary>
        internal INKSaverClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:INKSaver")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// All three Command overloads use Invoke id 0. One timeout covers the bool, int and string
        /// forms.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Pairs with Invoke id 1 in Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
        ///
        /// - value default: "1"
        /// - value mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Command(bool value) {
            object[] args = new object[1];
            // The bool is boxed and forwarded. This class does no OFF or ON conversion.
            args[0] = value;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
        ///
        /// - value default: "1"
        /// - value mapping:
        /// --   0 -> "OFF"
        /// --   1 -> "ON"
        /// </summary>
        public virtual void Command(int value) {
            object[] args = new object[1];
            // The int goes through as given. Values outside 0 and 1 are not rejected here.
            args[0] = value;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:INKSaver ({0})
        ///
        /// - value default: "1"
        /// </summary>
        public virtual void Command(string value) {
            object[] args = new object[1];
            // No mapping or validation is applied to the string.
            args[0] = value;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:INKSaver?
        /// - value mapping:
        /// --   "0" -> "OFF"
        /// --   "1" -> "ON"
        /// </summary>
        public virtual void Query(out bool value) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // Unboxing null throws NullReferenceException. A non-bool value throws
            // InvalidCastException.
            value = ((bool)(rets[0]));
        }
    }
}
