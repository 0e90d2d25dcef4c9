namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:CLOCk'.
    /// </summary>
    /// <remarks>
    /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
    /// </remarks>
    public class CLOCkClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Created once in the constructor. SLOPe always returns this same instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.SLOPe.SLOPeClass _SLOPeField;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws before SLOPe is
        /// created and aborts BUSClass as well.
        /// </summary>
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:CLOCk")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // This runs outside the try, so SLOPe exists even when BUS:CLOCk's own lookup failed
            // and this node's members throw.
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.SLOPe.SLOPeClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that Command invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The type representing ':BUS:CLOCk:SLOPe'.
        /// </summary>
        /// <remarks>
        /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
        /// </remarks>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.SLOPe.SLOPeClass SLOPe {
            // This is a child object, not a SCPI call, so reading it never touches _behavior.
            get {
                return this._SLOPeField;
            }
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel">
        /// An argument of type String named 'channel'.
        /// </param>
        public virtual void Command(uint BUS_N_, string channel) {
            // Slots are bus number, then pod name. The name is passed unchanged.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = channel;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel">
        /// An argument of type String named 'channel'.
        /// </param>
        public virtual void Command(int BUS_N_, string channel) {
            // Same as the uint overload, with the bus number boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = channel;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel">
        /// The out-argument of type String named 'channel'.
        /// </param>
        public virtual void Query(uint BUS_N_, out string channel) {
            // Only the bus number is sent. The pod name comes back as the first output element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element gives a null string. A non-string element throws
            // InvalidCastException.
            channel = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies the name of the pod containing the clock signal connection to the DUT. This command is used in conjunction with the BUS:CLOCk:SLOPe command to specify the clock probe on the DUT.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="channel">
        /// The out-argument of type String named 'channel'.
        /// </param>
        public virtual void Query(int BUS_N_, out string channel) {
            // Same one-slot query with the bus number boxed as Int32.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            channel = ((string)(outputs[0]));
        }
    }
}
