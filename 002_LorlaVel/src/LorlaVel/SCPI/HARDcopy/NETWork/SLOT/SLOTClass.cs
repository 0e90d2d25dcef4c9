/*
 * Sets and reads HARDcopy:NETWork:SLOT via a behavior found at that path. Command invokes syntax 0
 * with the slot string, and Query invokes syntax 1 with an empty argument array and returns the
 * first result cast to string. The two timeout properties address those same syntax positions, so
 * moving an index in one place requires the matching change in the other.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.SLOT {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork/SLOT subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string slot)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:SLOT {0}
    ///
    ///- slot default: ""
    ///
    ///
    ///Query(out string slot)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:SLOT?
    /// </summary>
    public class SLOTClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A swallowed NullReferenceException leaves _behavior null; the object is still
        /// constructed and fails only on first use.
        /// </summary>
        internal SLOTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:SLOT")).Resource));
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
        /// Invokes the following SCPI command: :HARDcopy:NETWork:SLOT {0}
        ///
        /// - slot default: ""
        /// </summary>
        public virtual void Command(string slot) {
            object[] args = new object[1];
            // Any string, including null, is passed on without checks.
            args[0] = slot;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:NETWork:SLOT?
        /// </summary>
        public virtual void Query(out string slot) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // A missing first element throws IndexOutOfRangeException, and a non-string one throws
            // InvalidCastException.
            slot = ((string)(rets[0]));
        }
    }
}
