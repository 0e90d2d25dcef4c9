namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.BUS.B.TYPE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// The type representing ':BUS:B:TYPE'.
    /// </summary>
    /// <remarks>
    /// BUS:B:TYPE SET,BITS|HEX|OCT|BINARY|ASCII|GBITS|GHEX|GOCT
    /// </remarks>
    public class TYPEClass {
        
        /// <summary>
        /// Stays null when the constructor's node lookup throws NullReferenceException. Every
        /// member below then fails with NullReferenceException on first use rather than at
        /// construction.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is swallowed. If Resource is not an IBehavior, the cast
        /// throws InvalidCastException out of the constructor and out of every parent constructor
        /// that builds this node.
        /// </summary>
        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BUS:B:TYPE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that Command passes to Invoke, so this timeout applies to
                // Command calls.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax that Query passes to Invoke, so this timeout applies to
                // Query calls only.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
        /// </summary>
        /// <param name="B_N_">
        /// An argument of type UInt32 named 'B_N_'.
        /// </param>
        /// <param name="protocol">
        /// An argument of type String named 'protocol'.
        /// </param>
        public virtual void Command(uint B_N_, string protocol) {
            // Slots follow the syntax's parameter order: bus number first, then the protocol
            // keyword. The keyword is passed as given and is not checked against the list in the
            // remarks.
            object[] inputs = new object[2];
            inputs[0] = B_N_;
            inputs[1] = protocol;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
        /// </summary>
        /// <param name="B_N_">
        /// An argument of type Int32 named 'B_N_'.
        /// </param>
        /// <param name="protocol">
        /// An argument of type String named 'protocol'.
        /// </param>
        public virtual void Command(int B_N_, string protocol) {
            // Identical to the uint overload except that the bus number is boxed as Int32. The
            // behavior receives whichever numeric type the caller picked.
            object[] inputs = new object[2];
            inputs[0] = B_N_;
            inputs[1] = protocol;
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
        /// </summary>
        /// <param name="B_N_">
        /// An argument of type UInt32 named 'B_N_'.
        /// </param>
        /// <param name="protocol">
        /// The out-argument of type String named 'protocol'.
        /// </param>
        public virtual void Query(uint B_N_, out string protocol) {
            // Only the bus number is sent. The reply comes back as the first element of the
            // outputs array.
            object[] inputs = new object[1];
            inputs[0] = B_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            // A null element comes through as a null string. An element of any other type throws
            // InvalidCastException.
            protocol = ((string)(outputs[0]));
        }
        
        /// <summary>
        /// Selects the type of bus. There is no query for this command. Instead, use :STATus:PRESet which allows you to query the eight bus displays. The STATus subsystem is not implemented as a part of this instrument driver (the normal situation is that the user will just use the LCD display or use the STATus subsystem in their own code).
        /// </summary>
        /// <param name="B_N_">
        /// An argument of type Int32 named 'B_N_'.
        /// </param>
        /// <param name="protocol">
        /// The out-argument of type String named 'protocol'.
        /// </param>
        public virtual void Query(int B_N_, out string protocol) {
            object[] inputs = new object[1];
            inputs[0] = B_N_;
            object[] outputs = this._behavior.Invoke(1, inputs);
            protocol = ((string)(outputs[0]));
        }
    }
}
