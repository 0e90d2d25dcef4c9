/*
 * Sets and reads HARDcopy:NETWork:DOMain through a behavior looked up by that path. Command passes
 * the domain string as the sole argument of syntax 0, and Query invokes syntax 1 with no arguments
 * and casts the first result to string. CommandTimeout and QueryTimeout adjust those same two
 * syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.DOMain {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork/DOMain subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string domain)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:DOMain {0}
    ///
    ///- domain default: ""
    ///
    ///
    ///Query(out string domain)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:DOMain?
    /// </summary>
    public class DOMainClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException while resolving the node is caught and leaves _behavior null;
        /// other exceptions, such as a failed cast, propagate to the caller.
        /// </summary>
        internal DOMainClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:DOMain")).Resource));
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

        /// <summary>
        /// Matches Query's Invoke(1), so a value set here only affects the DOMain? query, not the
        /// setting command.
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
        /// Invokes the following SCPI command: :HARDcopy:NETWork:DOMain {0}
        ///
        /// - domain default: ""
        /// </summary>
        public virtual void Command(string domain) {
            object[] args = new object[1];
            // Passed on unchanged; no null or empty check is done in this method.
            args[0] = domain;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:NETWork:DOMain?
        /// </summary>
        public virtual void Query(out string domain) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // An empty result array throws IndexOutOfRangeException; a null first element comes
            // back as null.
            domain = ((string)(rets[0]));
        }
    }
}
