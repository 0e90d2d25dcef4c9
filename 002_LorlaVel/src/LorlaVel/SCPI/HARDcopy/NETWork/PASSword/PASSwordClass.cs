/*
 * Sends HARDcopy:NETWork:PASSword with a single string argument through a behavior looked up by
 * that path. There is one syntax, index 0, used by both Command and CommandTimeout, and there is
 * no query.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.PASSword {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork/PASSword subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string password)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:PASSword {0}
    ///
    ///- password default: ""
    /// </summary>
    public class PASSwordClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException in the lookup is caught and leaves _behavior null, so Command
        /// and CommandTimeout would then throw.
        /// </summary>
        internal PASSwordClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:PASSword")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The cast expects syntax 0 to be an IScpiBehaviorDescription; otherwise it throws
        /// InvalidCastException.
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
        /// Invokes the following SCPI command: :HARDcopy:NETWork:PASSword {0}
        ///
        /// - password default: ""
        /// </summary>
        public virtual void Command(string password) {
            object[] args = new object[1];
            // The value goes into the argument array unchanged, with no check in this method.
            args[0] = password;
            object[] rets = this._behavior.Invoke(0, args);
        }
    }
}
