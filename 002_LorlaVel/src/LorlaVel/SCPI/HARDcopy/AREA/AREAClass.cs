namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.AREA {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/AREA subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string area)
    ///Invokes the following SCPI command: :HARDcopy:AREA {0}
    ///
    ///- area default: "SCARea"
    ///
    ///
    ///Query(out string area)
    ///Invokes the following SCPI command: :HARDcopy:AREA?
    /// </summary>
    public class AREAClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException. Calls and timeout access
        /// then throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The node is found by its full path, so this class does not depend on its parent having a
        /// node.
        /// </summary>
        internal AREAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:AREA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] pairs with Invoke id 0 in Command. QueryTimeout pairs with id 1.
        /// </summary>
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
        /// Invokes the following SCPI command: :HARDcopy:AREA {0}
        ///
        /// - area default: "SCARea"
        /// </summary>
        public virtual void Command(string area) {
            object[] args = new object[1];
            args[0] = area;
            // The returned array is ignored, because the set command yields no value.
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:AREA?
        /// </summary>
        public virtual void Query(out string area) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // A non-string result throws InvalidCastException. A null result passes through as
            // null.
            area = ((string)(rets[0]));
        }
    }
}
