namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.DISPlay {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:DISPlay'.
    /// </summary>
    /// <remarks>
    /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
    /// </remarks>
    public class DISPlayClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws InvalidCastException
        /// out of this constructor and out of BUSClass.
        /// </summary>
        internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:DISPlay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that all six Command overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax that both Query overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, bool boolean) {
            // Slots are bus and on/off state. The six overloads differ only in the boxed types:
            // uint or int for the bus, and bool, int or string for the state.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, int boolean) {
            // The state is boxed as Int32 and is not converted to bool here.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, string boolean) {
            // The state string is passed unchanged. This code does not check it.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, bool boolean) {
            // From here on, BUS_N_ is boxed as Int32. Slot order is unchanged.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, int boolean) {
            // Both slots are boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, string boolean) {
            // BUS_N_ is boxed as Int32 and the state string goes through unchanged.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="display">
        /// The out-argument of type Int32 named 'display'.
        /// </param>
        public virtual void Query(uint BUS_N_, out int display) {
            // Only the bus number is sent. The state comes back as the first output element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // The reply is unboxed as int, not bool. A boxed bool throws InvalidCastException, and
            // a null element throws NullReferenceException.
            display = ((int)(outputs[0]));
        }
        
        /// <summary>
        /// This command controls which buses are displayed on the XGEN display. If you turn all the buses off (OFF), then the system will permit EXACTLY ONE BUS to be turned on (including the virtual buses P1, P2, and P3).
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="display">
        /// The out-argument of type Int32 named 'display'.
        /// </param>
        public virtual void Query(int BUS_N_, out int display) {
            // Same one-slot query with the bus number boxed as Int32. The same unboxing rule
            // applies.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            display = ((int)(outputs[0]));
        }
    }
}
