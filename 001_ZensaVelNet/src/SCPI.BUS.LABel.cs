namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.LABel {
    using System;
    
    /// <summary>
    /// The type representing ':BUS:LABel'.
    /// </summary>
    /// <remarks>
    /// This command places a user-defined label on a bus.
    /// </remarks>
    public class LABelClass {
        
        /// <summary>
        /// Null when the lookup below throws NullReferenceException. Every later call then throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. A wrong Resource type throws InvalidCastException
        /// out of this constructor and out of BUSClass.
        /// </summary>
        internal LABelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:LABel")).Resource));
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
        /// This command places a user-defined label on a bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="quoted_string">
        /// An argument of type String named 'quoted_string'.
        /// </param>
        public virtual void Command(uint BUS_N_, string quoted_string) {
            // The label is passed exactly as given. This code adds no quotes.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = quoted_string;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command places a user-defined label on a bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="quoted_string">
        /// An argument of type String named 'quoted_string'.
        /// </param>
        public virtual void Command(int BUS_N_, string quoted_string) {
            // Same as the uint overload, with the bus number boxed as Int32.
            object[] inputs = new object[2];
            inputs[0] = BUS_N_;
            inputs[1] = quoted_string;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// This command places a user-defined label on a bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type UInt32 named 'BUS_N_'.
        /// </param>
        /// <param name="label">
        /// The out-argument of type String named 'label'.
        /// </param>
        public virtual void Query(uint BUS_N_, out string label) {
            // Only the bus number is sent. The label comes back as the first output element.
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element gives a null string. A non-string element throws
            // InvalidCastException.
            label = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// This command places a user-defined label on a bus.
        /// </summary>
        /// <param name="BUS_N_">
        /// An argument of type Int32 named 'BUS_N_'.
        /// </param>
        /// <param name="label">
        /// The out-argument of type String named 'label'.
        /// </param>
        public virtual void Query(int BUS_N_, out string label) {
            object[] inputs = new object[1];
            inputs[0] = BUS_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            label = ((string)(outputs[0]));
        }
    }
}
