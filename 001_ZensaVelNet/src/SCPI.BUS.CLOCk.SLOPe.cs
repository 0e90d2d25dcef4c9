namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.CLOCk.SLOPe {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:CLOCk:SLOPe'.
    /// </summary>
    /// <remarks>
    /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
    /// </remarks>
    public class SLOPeClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws InvalidCastException
        /// out of this constructor and out of CLOCkClass.
        /// </summary>
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:CLOCk:SLOPe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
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
        /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="clockEdge">
        /// An argument of type String named 'clockEdge'.
        /// </param>
        public virtual void Command(uint BUS_N_, string clockEdge) {
            // The edge keyword is passed unchanged. Note the inversion in the remarks: NEGATIVE
            // means the rising edge and POSITIVE means the falling edge.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = clockEdge;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="clockEdge">
        /// An argument of type String named 'clockEdge'.
        /// </param>
        public virtual void Command(int BUS_N_, string clockEdge) {
            // Same as the uint overload, with the bus number boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = clockEdge;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="clockEdge">
        /// The out-argument of type String named 'clockEdge'.
        /// </param>
        public virtual void Query(uint BUS_N_, out string clockEdge) {
            // Only the bus number is sent. The edge keyword comes back as the first output
            // element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element gives a null string. A non-string element throws
            // InvalidCastException.
            clockEdge = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// This command (TERAdyne only) specifies whether the instrument will connect to the DUT's rising edge (NEGATIVE) or falling edge (POSITIVE) clock output signal.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="clockEdge">
        /// The out-argument of type String named 'clockEdge'.
        /// </param>
        public virtual void Query(int BUS_N_, out string clockEdge) {
            // Same one-slot query with the bus number boxed as Int32.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            clockEdge = ((string)(outputs[0]));
        }
    }
}
