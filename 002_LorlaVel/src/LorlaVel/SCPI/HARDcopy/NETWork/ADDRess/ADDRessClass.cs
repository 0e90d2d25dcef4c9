/*
 * Sets and reads the HARDcopy:NETWork:ADDRess setting through a behavior looked up by that path.
 * Command invokes syntax 0 with the address string as its only argument, and Query invokes syntax
 * 1 with none and returns the first result as a string. Each timeout property targets the syntax
 * index its method uses.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.NETWork.ADDRess {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/NETWork/ADDRess subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command(string address)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:ADDRess {0}
    ///
    ///- address default: "10.132.24.0"
    ///
    ///
    ///Query(out string address)
    ///Invokes the following SCPI command: :HARDcopy:NETWork:ADDRess?
    /// </summary>
    public class ADDRessClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup is swallowed and leaves _behavior null, so later
        /// calls throw when they touch it.
        /// </summary>
        internal ADDRessClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:NETWork:ADDRess")).Resource));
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
        /// Index 1 pairs with Query's Invoke(1); changing one without the other would tie the
        /// timeout to the wrong command.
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
        /// Invokes the following SCPI command: :HARDcopy:NETWork:ADDRess {0}
        ///
        /// - address default: "10.132.24.0"
        /// </summary>
        public virtual void Command(string address) {
            object[] args = new object[1];
            // The string is placed in the argument array as given, with no check in this method.
            args[0] = address;
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:NETWork:ADDRess?
        /// </summary>
        public virtual void Query(out string address) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(1, args);
            // Only the first returned element is used; a missing element throws
            // IndexOutOfRangeException and a non-string one throws InvalidCastException.
            address = ((string)(rets[0]));
        }
    }
}
