/*
 * Sends the parameterless HARDcopy:NETWork:APPLy command through a behavior found at that path,
 * and CommandTimeout adjusts the timeout of syntax 0, the same entry Command invokes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.APPLy {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork/APPLy subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command()
    ///Invokes the following SCPI command: :HARDcopy:NETWork:APPLy
    /// </summary>
    public class APPLyClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the lookup throws NullReferenceException the field stays null, and both Command and
        /// CommandTimeout later throw.
        /// </summary>
        internal APPLyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:APPLy")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntax 0 is the only index this class uses, matching Command's Invoke(0).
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
        /// Invokes the following SCPI command: :HARDcopy:NETWork:APPLy
        /// </summary>
        public virtual void Command() {
            // The command takes no arguments, so an empty array is passed to syntax 0.
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(0, args);
        }
    }
}
