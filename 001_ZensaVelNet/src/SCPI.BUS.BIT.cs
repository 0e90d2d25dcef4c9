namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BIT {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:BIT'.
    /// </summary>
    /// <remarks>
    /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
    /// </remarks>
    public class BITClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later member access then
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A Resource that is not an IBehavior throws
        /// InvalidCastException here, and that also aborts BUSClass construction.
        /// </summary>
        internal BITClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:BIT")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntax index 0 is the one every Command overload invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Syntax index 1 is the one every Query overload invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, uint BIT_M_, bool boolean) {
            // The twelve Command overloads share one three-slot layout: bus, bit, state. They
            // differ only in the boxed CLR types: uint or int for the two numbers, and bool, int
            // or string for the state.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, uint BIT_M_, int boolean) {
            // The state is boxed as Int32 and is not turned into a bool here. How a value such as
            // 0 or 1 is rendered is left to the behavior.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, uint BIT_M_, string boolean) {
            // The state string is passed unchanged. This code does not check it.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, int BIT_M_, bool boolean) {
            // Same layout as above, but BIT_M_ is boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, int BIT_M_, int boolean) {
            // Same layout. BIT_M_ and the state are both boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, int BIT_M_, string boolean) {
            // Same layout. BIT_M_ is boxed as Int32 and the state is passed as an unchecked
            // string.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, uint BIT_M_, bool boolean) {
            // From here on, BUS_N_ is boxed as Int32. Slot order is unchanged.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, uint BIT_M_, int boolean) {
            // Both BUS_N_ and the state are boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, uint BIT_M_, string boolean) {
            // BUS_N_ is boxed as Int32 and the state string goes through unchanged.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, int BIT_M_, bool boolean) {
            // Both numbers are boxed as Int32 and the state as bool.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, int BIT_M_, int boolean) {
            // All three slots are boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, int BIT_M_, string boolean) {
            // Both numbers are boxed as Int32 and the state as an unchecked string.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="bit">
        /// The out-argument of type Int32 named 'bit'.
        /// </param>
        public virtual void Query(uint BUS_N_, uint BIT_M_, out int bit) {
            // A query sends only bus and bit, so the array has two slots and no state slot.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // Unboxing succeeds only if the element is a boxed Int32. A boxed bool or long throws
            // InvalidCastException, and a null element throws NullReferenceException.
            bit = ((int)(outputs[0]));
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="bit">
        /// The out-argument of type Int32 named 'bit'.
        /// </param>
        public virtual void Query(uint BUS_N_, int BIT_M_, out int bit) {
            // Same two-slot query with BIT_M_ boxed as Int32. The same unboxing rule applies to
            // the reply.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            bit = ((int)(outputs[0]));
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type UInt32 named 'BIT_M_'.
        /// </param>
        /// <param name="bit">
        /// The out-argument of type Int32 named 'bit'.
        /// </param>
        public virtual void Query(int BUS_N_, uint BIT_M_, out int bit) {
            // Same two-slot query with BUS_N_ boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            bit = ((int)(outputs[0]));
        }
        
        /// <summary>
        /// This command sets the state of any individual bit in a bus to high (true) or low (false). Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- ').
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="BIT_M_">
        /// An argument of type Int32 named 'BIT_M_'.
        /// </param>
        /// <param name="bit">
        /// The out-argument of type Int32 named 'bit'.
        /// </param>
        public virtual void Query(int BUS_N_, int BIT_M_, out int bit) {
            // Same two-slot query with both numbers boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = BIT_M_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            bit = ((int)(outputs[0]));
        }
    }
}
