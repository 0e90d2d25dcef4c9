namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.BITS {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:BITS'.
    /// </summary>
    /// <remarks>
    /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
    /// </remarks>
    public class BITSClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws InvalidCastException
        /// out of this constructor and out of BUSClass.
        /// </summary>
        internal BITSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:BITS")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that all Command overloads invoke.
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
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, string channel_list, bool boolean) {
            // Slots are bus, bit pattern, state. Per the remarks, the pattern length must equal
            // the bus width, but this code does not check it.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, string channel_list, int boolean) {
            // The state is boxed as Int32 and is not converted to bool here.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Object named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, string channel_list, object boolean =null) {
            // With boolean defaulting to null, a two-argument call such as Command(3u, "10X1")
            // binds to this overload and sends null in the third slot.
            object itemValue = boolean;
            // This is a reference comparison with the DBNull singleton, so DBNull.Value and null
            // reach the behavior the same way. Any other object passes through unchanged.
            if ((boolean == System.DBNull.Value)) {
                itemValue = null;
            }
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = itemValue;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(uint BUS_N_, string channel_list, string boolean) {
            // The state string is passed unchanged.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Boolean named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, string channel_list, bool boolean) {
            // Same layout as above, with BUS_N_ boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Int32 named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, string channel_list, int boolean) {
            // BUS_N_ and the state are both boxed as Int32.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type Object named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, string channel_list, object boolean =null) {
            // Int32 counterpart of the optional-object overload. Here too, DBNull.Value becomes
            // null before the call.
            object itemValue = boolean;
            if ((boolean == System.DBNull.Value)) {
                itemValue = null;
            }
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = itemValue;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel_list">
        /// An argument of type String named 'channel_list'.
        /// </param>
        /// <param name="boolean">
        /// An argument of type String named 'boolean'.
        /// </param>
        public virtual void Command(int BUS_N_, string channel_list, string boolean) {
            // BUS_N_ is boxed as Int32 and the state string goes through unchanged.
            object[] inputs = new object[3];
            inputs[0] = BUS_N_;
            inputs[1] = channel_list;
            inputs[2] = boolean;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="bits">
        /// The out-argument of type String named 'bits'.
        /// </param>
        public virtual void Query(uint BUS_N_, out string bits) {
            // Only the bus number is sent. The pattern comes back as the first output element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element gives a null string. A non-string element throws
            // InvalidCastException.
            bits = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// This command allows you to set a SHOW-bus type to a specific string of 1's and 0's including &quot;X&quot; for don't care. Only SHOW type buses can have their bits changed (SHOW-bus type buses have their CLEAR fields display '-- '). When setting the bus bits in this way, the string length must exactly match the length of the bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="bits">
        /// The out-argument of type String named 'bits'.
        /// </param>
        public virtual void Query(int BUS_N_, out string bits) {
            // Same one-slot query with the bus number boxed as Int32.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            bits = ((string)(outputs[0]));
        }
    }
}
