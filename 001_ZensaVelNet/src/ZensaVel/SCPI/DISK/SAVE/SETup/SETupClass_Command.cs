/*
 * Sends DISK:SAVE:SETup with a single file name through the behavior resolved under that path,
 * using syntax 0 for both Command and CommandTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.SETup {
    
    
    /// <summary>
    /// The wrapper class corresponds to the SCPI command tree subsystem
    /// </summary>
    public class SETupClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the node once at construction. If that throws a NullReferenceException, the
        /// error is absorbed and _behavior stays null.
        /// </summary>
        internal SETupClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"DISK:SAVE:SETup")).Resource));
            }
            catch (System.NullReferenceException ex) {
                ex = ex;
            }
        }
        /// <summary>
        /// command timeout in milliseconds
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
        /// No DBNull check is made because file_name is typed as string; it goes into slot 0 as
        /// given.
        /// </summary>
        public virtual void Command(string file_name) {
            object[] args = new object[1];
            args[0] = file_name;
            this._behavior.Invoke(0, args);
        }
    }
}
