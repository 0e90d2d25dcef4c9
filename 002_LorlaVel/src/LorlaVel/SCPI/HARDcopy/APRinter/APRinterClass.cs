namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.HARDcopy.APRinter {
    
    
    /// <summary>
    /// Represents the SCPI Root/HARDcopy/APRinter subsystem.
    ///
    ///Commands
    ///---------------------------------------
    ///Command1(int index)
    ///Invokes the following SCPI command: :HARDcopy:APRinter:ACTivate {0}
    ///
    ///- index type: Int32
    ///- index range: min=0, max=0, default=0
    ///
    ///
    ///Command2(string name)
    ///Invokes the following SCPI command: :HARDcopy:APRinter:ID {0}
    ///
    ///- name default: "NONE"
    ///
    ///
    ///Query3(out string name)
    ///Invokes the following SCPI command: :HARDcopy:APRinter:ID?
    /// </summary>
    public class APRinterClass {
        
        /// <summary>
        /// Stays null when the node lookup in the constructor throws NullReferenceException. Every
        /// member below then throws when used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up this subsystem's own node by its full path from rh. A null rh, or a lookup that
        /// yields null, ends in the caught exception and leaves _behavior unset.
        /// </summary>
        internal APRinterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:APRinter")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the entry Command1 invokes with id 0. The three timeouts follow Invoke
        /// ids 0, 1 and 2, so reordering one side breaks the pairing.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual int Query3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:APRinter:ACTivate {0}
        ///
        /// - index type: Int32
        /// - index range: min=0, max=0, default=0
        /// </summary>
        public virtual void Command1(int index) {
            // No range check is made here. Index is boxed and forwarded as given, even outside the
            // documented 0 to 0.
            object[] args = new object[1];
            args[0] = index;
            // The result array is not read, because this command returns nothing to the caller.
            object[] rets = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:APRinter:ID {0}
        ///
        /// - name default: "NONE"
        /// </summary>
        public virtual void Command2(string name) {
            object[] args = new object[1];
            args[0] = name;
            object[] rets = this._behavior.Invoke(1, args);
        }
        
        /// <summary>
        /// Invokes the following SCPI command: :HARDcopy:APRinter:ID?
        /// </summary>
        public virtual void Query3(out string name) {
            object[] args = new object[0];
            object[] rets = this._behavior.Invoke(2, args);
            // A null result gives a null name. A result that is not a string throws
            // InvalidCastException.
            name = ((string)(rets[0]));
        }
    }
}
